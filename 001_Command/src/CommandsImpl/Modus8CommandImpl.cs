/*
 * Sends the ClosedLoopCommand.Modus8 command string with no payload; it has no value of its own
 * and only write is overridden here.
 */
using Command.BaseCommands;
using Command.Interface;
using Command.Constants;
using Command.Factory;
using Command.Communicator;
namespace Command.CommandsImpl
{
    public class Modus8CommandImpl : SoftwareCommand 
    {
        public Modus8CommandImpl(int motorAddress) : base(motorAddress)
        {
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand(Constants.IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.Modus8));
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
