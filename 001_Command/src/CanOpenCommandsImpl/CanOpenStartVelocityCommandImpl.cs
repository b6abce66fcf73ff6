/*
 * Starts motion in velocity mode by writing the EnableWithVelocitySetpoint control word followed
 * by ReMaximum. The second write runs only if the first succeeded, and the returned flag is that
 * of the last attempted write. In the tests, the target velocity and ramps are written by separate
 * commands beforehand.
 */
using Command.BaseCommands;
using Command.Interface;
using Command.Factory;

namespace Command.CanOpenCommandsImpl
{
	public class CanOpenStartVelocityCommandImpl : BaseCanOpenCommand
    {
        public CanOpenStartVelocityCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand((ushort)CanOpenCommandConstants.ControlWordPointer);
            this.dataPacket.CommandType = (byte)CanOpenConstants.TransferTypeCode.vZ2;
            this.dataPacket.setData((uint)CanOpenConstants.ControlWordCode.EnableWithVelocitySetpoint );

            bool executeSuccess = false;

            if (executeSuccess = this.executeWrite(serialPortSettings))
            {
                this.dataPacket.setData((uint)CanOpenConstants.ControlWordCode.ReMaximum); ;
                executeSuccess = this.executeWrite(serialPortSettings);
            }

            return executeSuccess;
        }
    }
}
