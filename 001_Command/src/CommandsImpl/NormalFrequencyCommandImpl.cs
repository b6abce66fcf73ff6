/*
 * Reads and writes a motor's normal frequency. read fetches the value with the 'Z' command from
 * the address held in MemoryAddress. write sends the frequency as an integer with Slow_stop_o.
 */
using Command.BaseCommands;
using Command.Constants;
using Command.DataPaket;
using Command.Interface;

namespace Command.CommandsImpl
{
    public class NormalFrequencyCommandImpl : BaseCommand, INormalFrequencyCommand
    {
        double normalFrequency;

        int memoryAddress;

        public NormalFrequencyCommandImpl(int motorAddress) : base(motorAddress)
        {
        }

        public double NormalFrequency 
        {
            get {
                return normalFrequency;
            }
            set {
                normalFrequency = value;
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

        /// <summary>
        /// Both overloads read from MemoryAddress; this one only sets it first. The parameterless
        /// read therefore uses the address stored last, or 0 if none was set.
        /// </summary>
        public bool read(ISerialPortSettings serialPortSettings,int memory)
        {
            this.MemoryAddress = memory;

            return read(serialPortSettings);  

        }

        public override bool read(ISerialPortSettings serialPortSettings)
        {
            dataPacket.setCommand((byte)'Z');//read memory command old Software
            dataPacket.Data = IntToMemoryAddress(MemoryAddress);
            bool readIsTrue = Execute(serialPortSettings.GetSerialPort());
            // The integer reply is widened to double, so after a read the property carries no
            // fraction.
            NormalFrequency = GetResponseInt();
            return readIsTrue;
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {           
            dataPacket.setCommand(CommandCodes.Slow_stop_o);//set frequency command old software
            // The cast truncates toward zero, so 1500.9 is sent as 1500.
            this.dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray((int)NormalFrequency);
            return Execute(serialPortSettings.GetSerialPort());
        }


        protected override DataPacket createDatePacket()
        {
            return new DataPacket();
        }
    }

}
