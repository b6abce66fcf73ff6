/*
 * Reads and writes whether the motor sends status responses, using the single command byte 'J'.
 * read maps the integer reply to a bool, and write sends the On or Off byte value from OnOffBytes.
 * Both return the Execute result.
 */
using Command.Constants;

namespace Command.CommandsImpl {
    /// <summary>
    /// Status response: enable/disable command. Use this feature before entering
    /// the limited host command set.
    /// </summary>
    public class SetSendStatusCommandImpl : BaseCommands.SoftwareCommand, Interface.ISetSendStatusCommand {
        public SetSendStatusCommandImpl(int motorAddress)
            : base(motorAddress) {

        }

        bool setSendStatus;

        /// <summary>
        /// Enable or disable the command
        /// </summary>
        public bool SetSendStatus
        {
            get
            {
                return setSendStatus;
            }
            set
            {
                setSendStatus = value;
            }
        }

        public override bool read(Interface.ISerialPortSetting serialPortSettings) {
            newCommunikation();

            dataPacket.setCommand((byte)'J');
            var b = Execute(serialPortSettings.GetSerialPort());

            // Only a reply of exactly 1 counts as enabled; 0, any other number and whatever a
            // failed exchange leaves all give false.
            if (GetResponseInt() == 1)  {
                SetSendStatus = true;
            }
            else {
                SetSendStatus = false;
            }

            return b;
        }

        public override bool write(Interface.ISerialPortSetting serialPortSettings) {
            dataPacket.setCommand((byte)'J');

            // The bool picks one of the two predefined byte values; no integer is encoded here.
            if (SetSendStatus)  {
                dataPacket.Data = OnOffBytes.On.ByteValue;
            }
            else  {
                dataPacket.Data = OnOffBytes.Off.ByteValue;
            }
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
