/*
 * Reads a motor counter as an integer and clears it. read sends command byte 0x43 and parses the
 * reply with GetResponseInt. write sends 0x63 with the single data byte 'c', then sets the local
 * Counter to zero.
 */
using Command.BaseCommands;
using Command.DataPaket;
using Command.Interface;

namespace Command.CommandsImpl
{
    class CounterCommandImpl : BaseCommand, ICounterCommand
    {

        int counter;

        public CounterCommandImpl(int motorAddress) : base(motorAddress)
        {
        }

        public int Counter 
        {
            get {
                return counter;
            }
            set {
                counter = value;
            }
        
        }

        public override bool read(ISerialPortSettings serialPortSettings)
        {
            dataPacket.setCommand((byte)0x43);
            bool readIsTrue = Execute(serialPortSettings.GetSerialPort());
            // Assigned even when Execute reports failure, so Counter then holds whatever
            // GetResponseInt yields.
            Counter = GetResponseInt();
            return readIsTrue;
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {          
            dataPacket.setCommand((byte)0x63);
            this.dataPacket.Data = new byte[] { (byte)'c' };
            bool executeIsTrue = Execute(serialPortSettings.GetSerialPort());
            // Reset locally whether or not executeIsTrue is true, without reading the value back
            // from the motor.
            Counter = 0;
            return executeIsTrue;
        }

        protected override DataPacket createDatePacket()
        {           
            return new DataPacket();
        }
    }
    
}
