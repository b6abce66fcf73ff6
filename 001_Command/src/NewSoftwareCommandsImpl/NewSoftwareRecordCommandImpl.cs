/*
 * Sends the '>' command with RecordNumber as data. This class defines only write.
 */
namespace Command.NewSoftwareCommandsImpl
{
    using global::Command.BaseCommands;
    using global::Command.Constants;
    using global::Command.Interface;
    public class NewSoftwareRecordCommandImpl : NewSoftwareCommand, IRecordCommand
    {
        int recordNumber;


        public NewSoftwareRecordCommandImpl(int motorAddress) : base(motorAddress)
        {

        }

        public int RecordNumber
        {
            get
            {
                return recordNumber;
            }
            set
            {
                recordNumber = value;
            }
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            dataPacket.setCommand((byte)'>');//store record command newSoftware
            // Sent as stored, while StoreRecordCommandImpl sends RecordNumber plus one, so 4 is
            // sent here as 4 and there as 5.
            this.dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(RecordNumber);//record number newSoftware
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
