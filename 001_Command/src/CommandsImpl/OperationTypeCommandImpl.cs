/*
 * Reads and writes an operation type kept as raw bytes. Reads send the 'Z' memory-read command and
 * store the whole Response array without parsing it. write sends those bytes with the 'p' command.
 * The parameterless read uses the base address of OperationNumber's record, with no offset.
 */
namespace Command.CommandsImpl
{
    using global::Command.BaseCommands;
    using global::Command.Constants;
    using global::Command.DataPaket;
    using global::Command.Interface;
    public class OperationTypeCommandImpl : BaseCommand, IOperationTypeCommand
    {
        /// <summary>
        /// Backs the OperationType property, and write sends this field as the packet data.
        /// </summary>
        byte[] positionType;

        int memoryAddress;

        public OperationTypeCommandImpl(int motorAddress) : base(motorAddress)
        {       
        }

        public byte[] OperationType 
        {
            get {
                return positionType;
            }
            set {
                positionType = value;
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
            this.MemoryAddress = memory;

            dataPacket.setCommand((byte)'Z');//read memory command old Software
            dataPacket.Data = IntToMemoryAddress(this.MemoryAddress);
            bool readIsTrue = Execute(serialPortSettings.GetSerialPort());
            // Kept as bytes, so a later write can send the reply back unchanged.
            OperationType = Response;
            return readIsTrue;
        }

        public override bool read(ISerialPortSettings serialPortSettings)
        {
            dataPacket.setCommand((byte)'Z');//read memory command old Software
            // NumberOfPassesCommandImpl adds 11 to the base address; this read uses the record's
            // base address itself and stores it in MemoryAddress.
            this.MemoryAddress = GetRecordBaseAddress(this.OperationNumber);
            dataPacket.Data = IntToMemoryAddress(this.MemoryAddress);
            bool readIsTrue = Execute(serialPortSettings.GetSerialPort());
            OperationType = Response;
            return readIsTrue;
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            dataPacket.setCommand((byte)'p');//set position mode command old software
            this.dataPacket.Data = positionType;
            return Execute(serialPortSettings.GetSerialPort());
        }

        protected override DataPacket createDatePacket()
        {
            return new DataPacket();
        }
    }
}
