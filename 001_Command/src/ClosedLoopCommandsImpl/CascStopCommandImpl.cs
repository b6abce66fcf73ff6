/*
 * Reads or writes the Frequency value sent with the CascStop command string.
 */
using Command.BaseCommands;
using Command.Interface;
using Command.Constants;

namespace Command.ClosedLoopCommandsImpl
{
    public class CascStopCommandImpl : ClosedLoopSoftwareCommand, ICascStopCommand
    {

        public CascStopCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }
        private int frequency;

        #region ICascStopCommand Members

        public int Frequency
        {
            get { return frequency; }
            set { frequency = value; }
        }

        #endregion

        #region ICommand Members

        /// <summary>
        /// Sends the command with no payload, then parses the raw response bytes with
        /// ByteArrayToInt, not with GetResponseInt as the sibling commands do.
        /// </summary>
        public override bool read(Interface.ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(Constants.IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CascStop));
            bool ret = Execute(serialPortSettings.GetSerialPort());

            Frequency = IntToCharByteArray.ByteArrayToInt(GetResponseData());
            // When the reply sets QuestionMark, the parsed number is thrown away and Frequency
            // becomes 512; this check runs after the parse, so it always wins.
            if (QuestionMark) Frequency = 512;
            return ret;
        }

        /// <summary>
        /// Sends Frequency, encoded as character bytes, as the payload.
        /// </summary>
        public override bool write(Interface.ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand(Constants.IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CascStop));
            dataPacket.Data = Constants.IntToCharByteArray.Int32ToCharByteArray(Frequency);
            return Execute(serialPortSettings.GetSerialPort());
        }
        #endregion
    }
}
