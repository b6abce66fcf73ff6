/*
 * Queries the ClosedLoopCommand.CascIsEnabled state of one motor and exposes it as the bool
 * Enabled. Only read is overridden here.
 */
using Command.BaseCommands;
using Command.Constants;
using Command.Interface;

namespace Command.ClosedLoopCommandsImpl
{
    public class CascIsEnabledCommandImpl : ClosedLoopSoftwareCommand, ICascIsEnabledCommand
    {
        private bool enable;

        public CascIsEnabledCommandImpl(int motorAddress)
            :base(motorAddress)
        {
        }

        public bool Enabled
        {
            get { return enable; }
            set { enable = value; }
        }

        public override bool read(Interface.ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CascIsEnabled));

            bool isSendSuccessfull = Execute(serialPortSettings.GetSerialPort());
            // Maps the int reply through OnOffBytes.getOnOffBytes and takes its BoolValue, even if
            // Execute reported failure.
            Enabled = OnOffBytes.getOnOffBytes(GetResponseInt()).BoolValue;
            return isSendSuccessfull;
        }
    }
}
