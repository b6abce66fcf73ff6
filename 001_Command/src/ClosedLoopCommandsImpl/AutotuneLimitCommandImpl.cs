/*
 * Reads and writes the autotune limit of the closed-loop software as an int held in limitValue.
 * read sends the autotune_limit command text and converts the response bytes back to an int. write
 * sends the same command with limitValue converted to character bytes as data, so the property has
 * to be set before calling write.
 */
using Command.BaseCommands;
using Command.Constants;
using Command.Interface;

namespace Command.ClosedLoopCommandsImpl
{
    /// <summary>
    /// Diese Befehle beziehen sich auf die Software-Autotune-Parameter beim geschlossenen Regelkreis.
    /// </summary>
    public class AutotuneLimitCommandImpl : ClosedLoopSoftwareCommand, IAutotuneLimitCommand 
    {
        /// <summary>
        /// Backing field for limitValue; it holds either the value to write or the last value read.
        /// </summary>
        private int limit;

        public AutotuneLimitCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        #region IAutotuneLimitCommand Member

        public int limitValue
        {
            get
            {
                return this.limit;
            }
            set
            {
                this.limit = value;
            }
        }

        #endregion

        public override bool read(Command.Interface.ISerialPortSetting serialPortSettings)
        {
            this.newCommunikation();
            this.dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.autotune_limit));
            bool executeSuccess = this.Execute(serialPortSettings.GetSerialPort());
            // limitValue is overwritten from the response before the success flag is returned,
            // whatever that flag is.
            this.limitValue = IntToCharByteArray.ByteArrayToInt(this.GetResponseData());

            return executeSuccess;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.autotune_limit));
            this.dataPacket.Data = Constants.IntToCharByteArray.Int32ToCharByteArray(this.limitValue);
            return this.Execute(serialPortSettings.GetSerialPort());
        }
    }
}
