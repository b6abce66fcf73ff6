/*
 * Switches to Modus8 by writing a command whose code comes from the ClosedLoopCommand.Modus8
 * string, converted by StringToCharByteArray. No data is set and read is not overridden.
 */
using Command.Interface;
using Command.BaseCommands;
using Command.Constants;

namespace Command.NewSoftwareCommandsImpl
{
    public class NewSoftwareModus8CommandImpl : NewSoftwareCommand
    {
        public NewSoftwareModus8CommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.Modus8));
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
