/*
 * Reads and writes one on/off change-direction flag for a motor. Reads send the 'Z' memory-read
 * command for an address and set the flag by comparing the reply with OnOffBytes.On and
 * OnOffBytes.Off. Writes send the Move_t command with the matching on/off bytes. Before each
 * Execute, the packet held by the base class gets a new command and new data.
 */
namespace Command.CommandsImpl
{
    using System;
    using global::Command.BaseCommands;
    using global::Command.Constants;
    using global::Command.DataPaket;
    using global::Command.Interface;
    public class ChangeDirectionCommandImpl : BaseCommand, IChangeDirectionCommand
    {
        /// <summary>
        /// Holds the value from the last read or the value set by the caller. write sends it as it
        /// is.
        /// </summary>
        bool changeDirection;

        int memoryAddress;

        public ChangeDirectionCommandImpl(int motorAddress) : base(motorAddress)
        {
        }

        public bool ChangeDirection
        {
            get
            {
                return changeDirection;
            }

            set
            {
                changeDirection = value;
            }
        }

        public int MemoryAddress
        {
            get
            {
                return memoryAddress;
            }
            set
            {
                memoryAddress = value;
            }
        }

        public bool read(ISerialPortSettings serialPortSettings,int memory)
        {
            // Stores the address before reading. The other read overload leaves MemoryAddress
            // unchanged.
            this.MemoryAddress = memory;

            return readAddress(serialPortSettings, memory);

        }

        public override bool read(ISerialPortSettings serialPortSettings)
        {
            // Uses OperationNumber itself as the memory address, so operation 5 reads address 5,
            // and MemoryAddress is not updated.
            return readAddress(serialPortSettings, this.OperationNumber);
        }

        private bool readAddress(ISerialPortSettings serialPortSettings, int address)
        {
            dataPacket.setCommand((byte)'Z');//read memory command old Software
            dataPacket.Data = IntToMemoryAddress(address);
            
            bool readIsTrue = Execute(serialPortSettings.GetSerialPort());
            // Any reply other than the on or off bytes throws, even when Execute returned false.
            // In that case the flag keeps its previous value.
            if (Response.Equals(OnOffBytes.On))
                ChangeDirection = true;
            else if (Response.Equals(OnOffBytes.Off))
                ChangeDirection = false;
            else                
                throw new Exception("undefined change direction");
            return readIsTrue;
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            byte[] bOnOff;
            if (ChangeDirection)
                bOnOff = OnOffBytes.On.ByteValue;
            else
                bOnOff = OnOffBytes.Off.ByteValue;
            dataPacket.setCommand(CommandCodes.Move_t);//set change direction command old software
            dataPacket.Data = bOnOff;
            return Execute(serialPortSettings.GetSerialPort());
        }

        protected override DataPacket createDatePacket()
        {
            return new DataPacket();
        }
    }
}
