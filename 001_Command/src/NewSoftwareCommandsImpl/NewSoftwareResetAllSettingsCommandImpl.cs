/*
 * Sends the ResetAllSettings control byte to one motor with no payload. read and write send the
 * same command and both return Execute's result; only read calls newCommunikation first.
 */
using Command.BaseCommands;
using Command.Interface;
using Command.Constants;

namespace Command.NewSoftwareCommandsImpl
{
    public class NewSoftwareResetAllSettingsCommandImpl : NewSoftwareCommand
    {
        public NewSoftwareResetAllSettingsCommandImpl(int motorAddress) : base(motorAddress) { }

        public override bool read(ISerialPortSettings serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand((byte)NewSoftwareControlCommands.ResetAllSettings);
            // Nothing is parsed from the reply; the result is only the success flag.
            return Execute(serialPortSettings.GetSerialPort());
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            dataPacket.setCommand((byte)NewSoftwareControlCommands.ResetAllSettings);
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
