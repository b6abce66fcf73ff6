/*
 * Resets the position by writing command code 99 with no data. write returns Execute's success
 * flag, and read is not overridden.
 */
using Command.Interface;
using Command.BaseCommands;

namespace Command.NewSoftwareCommandsImpl
{
    public class NewSoftwareResetPositionCommandImpl : NewSoftwareCommand
    {
        public NewSoftwareResetPositionCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }
        public override bool write(ISerialPortSettings serialPortSettings)
        {
            dataPacket.setCommand(99);
            return Execute(serialPortSettings.GetSerialPort());
        }

    }
}
