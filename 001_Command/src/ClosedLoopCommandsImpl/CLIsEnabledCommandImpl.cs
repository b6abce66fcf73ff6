/*
 * Read-only query of whether closed-loop mode is on, sent as the CL_is_enabled command text.
 */
using Command.BaseCommands;
using Command.Constants;
using Command.Interface;

namespace Command.ClosedLoopCommandsImpl
{
    public class CLIsEnabledCommandImpl : ClosedLoopSoftwareCommand, ICLIsEnabledCommand
    {
        public CLIsEnabledCommandImpl(int motorAddress) : base(motorAddress)
        {
        }

        private bool enable;
        public bool Enable
        {
            get { return enable; }
            set { enable = value; }
        }

        /// <summary>
        /// The integer reply goes through OnOffBytes to a bool. Enable is set whether or not
        /// Execute succeeded, so only the returned flag tells whether the value is fresh.
        /// </summary>
        public override bool read(ISerialPortSetting serialPortSettings)
        {
             newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_is_enabled));
            bool succeed = Execute(serialPortSettings.GetSerialPort());
            Enable = OnOffBytes.getOnOffBytes(GetResponseInt()).BoolValue;
            return succeed;
        }
    }
}
