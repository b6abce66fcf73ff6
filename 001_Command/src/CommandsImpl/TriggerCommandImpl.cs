/*
 * Sends the single command byte 'T' with no data and returns whether Execute succeeded.
 */
using Command.BaseCommands;
using Command.Constants;
using Command.Interface;

namespace Command.CommandsImpl
{
    public class TriggerCommandImpl : SoftwareCommand, ITriggerCommand
    {
        public TriggerCommandImpl(int motorAddress) : base(motorAddress)
        {
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand((byte)'T');
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
