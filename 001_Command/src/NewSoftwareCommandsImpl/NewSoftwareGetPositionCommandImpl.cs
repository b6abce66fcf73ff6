/*
 * Sends command code 67 on read, with no newCommunikation call, and keeps no parsed value, so
 * callers get only Execute's success flag.
 */
using Command.Interface;
using Command.BaseCommands;

namespace Command.NewSoftwareCommandsImpl
{
    public class NewSoftwareGetPositionCommandImpl: NewSoftwareCommand
    {
        public NewSoftwareGetPositionCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }
        public override bool read(ISerialPortSettings serialPortSettings)
        {
            dataPacket.setCommand(67);
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
