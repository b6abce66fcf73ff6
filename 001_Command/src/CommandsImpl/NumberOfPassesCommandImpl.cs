/*
 * Reads and writes a pass count. Reads use the 'Z' memory-read command and parse the reply with
 * GetResponseInt. The address is either one given by the caller or an offset inside the record of
 * OperationNumber. write sends the count with the 'W' command.
 */
namespace Command.CommandsImpl
{
    using global::Command.BaseCommands;
    using global::Command.Constants;
    using global::Command.DataPaket;
    using global::Command.Interface;
    public class NumberOfPassesCommandImpl : BaseCommand, INumberOfPassesCommand
    {
        int numberOfPasses;

        int memoryAddress;


        public NumberOfPassesCommandImpl(int motorAddress) : base(motorAddress)
        {       
        }

        public int NumberOfPasses 
        {
            get {
                return numberOfPasses;
            }
            set {
                numberOfPasses = value;
            }
        
        }

        public int MemoryAddress 
        {
            get{
                return memoryAddress;
            }
            set{
                memoryAddress = value;
            }
        }

        public bool read(ISerialPortSettings serialPortSettings,int memory)
        {
            // Only this overload updates MemoryAddress. The record-based read below leaves it
            // unchanged.
            this.MemoryAddress = memory;

            dataPacket.setCommand((byte)'Z');//read memory command old Software
            dataPacket.Data = IntToMemoryAddress(this.MemoryAddress);
            bool readIsTrue = Execute(serialPortSettings.GetSerialPort());
            NumberOfPasses = GetResponseInt();
            return readIsTrue;

        }

        public override bool read(ISerialPortSettings serialPortSettings)
        {
            dataPacket.setCommand((byte)'Z');//read memory command old Software
            // Reads at the base address that GetRecordBaseAddress returns for OperationNumber plus
            // 11, so a base of 200 gives 211. The address is encoded with Int32ToCharByteArray,
            // not with IntToMemoryAddress as in the other overload.
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray((GetRecordBaseAddress(this.OperationNumber))+11);
            bool readIsTrue = Execute(serialPortSettings.GetSerialPort());
            // Assigned even when Execute returns false.
            NumberOfPasses = GetResponseInt();
            return readIsTrue;
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {          
            dataPacket.setCommand((byte)'W');//set number of passes command old software
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(NumberOfPasses);//set number of passes
            return Execute(serialPortSettings.GetSerialPort());
        }

        protected override DataPacket createDatePacket()
        {
            return new DataPacket();
        }
    }
}
