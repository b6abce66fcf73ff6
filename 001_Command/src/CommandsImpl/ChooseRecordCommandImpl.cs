/*
 * Sends a record number to the motor. Write puts RecordNumber, encoded as a 32-bit integer, into
 * the packet under command code 121 and returns Execute's result. Only write is overridden.
 */
using Command.Constants;
using Command.Communicator;
using Command.BaseCommands;
using Command.Interface;

namespace Command.CommandsImpl
{
    public class ChooseRecordCommandImpl : SoftwareCommand, IRecordCommand
    {
        int recordNumber;

        #region Constructor
        public ChooseRecordCommandImpl(int motorAddress)
            : base(motorAddress)
        { }
        #endregion

        public int RecordNumber
        {
            get { return this.recordNumber; }
            set { this.recordNumber = value; }
        }

        #region ICommand Members
        public override bool write(ISerialPortSetting serialPortSettings)
        {
            // The command code is passed as a numeric literal, not as a named constant string.
            dataPacket.setCommand(121);
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(RecordNumber);
            return Execute(serialPortSettings.GetSerialPort());
        }
        #endregion

    }
}
