/*
 * Reads or writes the control-mode object of one motor. Both directions set the same object
 * pointer and the vZ1 transfer type before handing off to the base class. For a write, the caller
 * places the mode code, such as ClosedLoop or Control, in the packet first.
 */
using Command.BaseCommands;
using Command.Interface;

namespace Command.CanOpenCommandsImpl
{
    public class CanOpenClosedLoopCommandImpl : BaseCanOpenCommand
    {
        public CanOpenClosedLoopCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand((ushort)CanOpenCommandConstants.ControlModePointer);
            this.dataPacket.CommandType = (byte)CanOpenConstants.TransferTypeCode.vZ1;
            return this.executeRead(serialPortSettings);
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand((ushort)CanOpenCommandConstants.ControlModePointer);
            this.dataPacket.CommandType = (byte)CanOpenConstants.TransferTypeCode.vZ1;
            return this.executeWrite(serialPortSettings);
        }
    }
}
