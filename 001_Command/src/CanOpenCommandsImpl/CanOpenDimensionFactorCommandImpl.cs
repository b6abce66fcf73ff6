/*
 * Gives read-only access to the dimension-factor object. read points the packet at that object
 * with the vZ4 transfer type and lets the base class perform the exchange; this class overrides
 * read only.
 */
using Command.BaseCommands;
using Command.Interface;
using Command.Factory;

namespace Command.CanOpenCommandsImpl
{
    public class CanOpenDimensionFactorCommandImpl : BaseCanOpenCommand
    {
        public CanOpenDimensionFactorCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand((ushort)CanOpenCommandConstants.DimensionFactorPointer);
            this.dataPacket.CommandType = (byte)CanOpenConstants.TransferTypeCode.vZ4;
            return this.executeRead(serialPortSettings);
        }
    }
}
