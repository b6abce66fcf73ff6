/*
 * Write-only command that sends a record number to one motor with command byte 62.
 */
namespace Command.CommandsImpl
{
    using Command.Interface;
    using Command.BaseCommands;
    using Command.Constants;

    public class RecordCommandImpl : SoftwareCommand, IRecordCommand
    {
        private int recordNumber;

        public RecordCommandImpl(int motorAddress) : base(motorAddress) { }

        public int RecordNumber
        {
            get { return recordNumber; }
            set { recordNumber = value; }
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand((byte)62);
            // RecordNumber is converted to the 32-bit data by IntToCharByteArray.
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(RecordNumber);

            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
