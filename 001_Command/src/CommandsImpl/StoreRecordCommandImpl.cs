/*
 * Queries and stores records on a motor. read sends Get_Store_y with RecordNumber as the memory
 * address, then replaces RecordNumber with the integer reply. write sends the '>' command with
 * RecordNumber plus one.
 */
namespace Command.CommandsImpl
{
    using global::Command.BaseCommands;
    using global::Command.Constants;
    using global::Command.DataPaket;
    using global::Command.Interface;
    public class StoreRecordCommandImpl : BaseCommand, IRecordCommand
    {
        int recordNumber;

        public StoreRecordCommandImpl(int motorAddress) : base(motorAddress) 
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

        public override bool read(ISerialPortSettings serialPortSettings)
        {
            dataPacket.setCommand(CommandCodes.Get_Store_y);//get record command old Software
            dataPacket.Data = IntToMemoryAddress(RecordNumber);
            bool readIsTrue = Execute(serialPortSettings.GetSerialPort());
            // Overwrites the number that was just used as the query, so a second read queries with
            // the reply of the first.
            RecordNumber = GetResponseInt();
            return readIsTrue;
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            dataPacket.setCommand((byte)'>');//store record command old software
            // Sent one higher than stored, so RecordNumber 4 sends 5. NewSoftwareRecordCommandImpl
            // sends its number without this offset.
            this.dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(RecordNumber+1);
            return Execute(serialPortSettings.GetSerialPort());
        }

        protected override DataPacket createDatePacket()
        {
            return new DataPacket();
        }
    }
}
