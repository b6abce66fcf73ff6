/*
 * Reads the velocity dimension factor object (604C h) from the drive addressed at construction.
 */
using Command.BaseCommands;

namespace Command.CanOpenCommandsImpl
{
    public class CanOpenVelocityDimensionFactorCommandImpl : BaseCanOpenCommand
    {
        public CanOpenVelocityDimensionFactorCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        /// <summary>
        /// Only the index and command type are set here; executeRead does the transfer.
        /// </summary>
        public override bool read(Interface.ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand(Constants.CanOpenCommand.DimensionFactor);
            dataPacket.CommandType = 4;
            return executeRead(serialPortSettings);
        }        
    }
}
