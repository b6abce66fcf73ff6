/*
 * Reads and writes the Gradient value of the ClockInterpolated command. Read decodes the raw reply
 * bytes into an integer, and write sends Gradient as a 32-bit integer under the same command.
 */
using Command.Constants;
using Command.Communicator;
using Command.BaseCommands;
using Command.CommandsImpl;
using Command.Interface;
using System.IO.Ports;

namespace Command.CommandsImpl
{
    public class ClockInterpolatedCommandImpl : SoftwareCommand, IClockInterpolatedCommand
    {
        #region Definitions
        int gradient;

        #endregion

        #region Constructor
        public ClockInterpolatedCommandImpl(int motorAddress)
            : base(motorAddress)
        { }
        #endregion

        #region Get/Set
        public int Gradient
        {
            get { return this.gradient; }
            set { this.gradient = value; }

        }
        #endregion

        #region ICommand Members

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.ClockInterpolated));
            bool execute = Execute(serialPortSettings.GetSerialPort());
            // Decoded with ByteArrayToInt from the raw response data, not with GetResponseInt.
            this.gradient = IntToCharByteArray.ByteArrayToInt(GetResponseData());
            // When the exchange leaves QuestionMark set, the decoded value is discarded and
            // gradient falls back to the fixed 320. The returned flag is still Execute's result.
            if (QuestionMark == true)
            {
                this.gradient = 320;
            }
            return execute;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.ClockInterpolated));
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(Gradient);
            return Execute(serialPortSettings.GetSerialPort());
        }
        #endregion
    }
}
