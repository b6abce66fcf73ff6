/*
 * Reads or writes the CurrentTime integer through the SoftwareCommands.CurrentTime command string.
 */
using Command.BaseCommands;
using Command.Interface;
using Command.Constants;
namespace Command.CommandsImpl
{
    /// <summary>
    /// read or write the current time value.
    /// </summary>
    public class CurrentTimeCommandImpl : SoftwareCommand, ICurrentTimeCommand
    {
        public CurrentTimeCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        private int currentTime;

        public int CurrentTime
        {
            get { return currentTime; }
            set { currentTime = value; }
        }

        #region ICommand Members

        /// <summary>
        /// Calls newCommunikation, sends the command with no data and stores GetResponseInt in
        /// CurrentTime; CurrentTime is overwritten even if Execute returns false, so test the
        /// returned flag first.
        /// </summary>
        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(Constants.IntToCharByteArray.StringToCharByteArray(SoftwareCommands.CurrentTime));

            bool ret = Execute(serialPortSettings.GetSerialPort());
            CurrentTime = GetResponseInt();
            return ret;
        }

        /// <summary>
        /// Sends CurrentTime, converted to character bytes, as the payload under the same command
        /// string read uses.
        /// </summary>
        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand(Constants.IntToCharByteArray.StringToCharByteArray(SoftwareCommands.CurrentTime));
            dataPacket.Data = Constants.IntToCharByteArray.Int32ToCharByteArray(CurrentTime);
            return Execute(serialPortSettings.GetSerialPort());
        }

        #endregion
    }
}
