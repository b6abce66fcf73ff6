/*
 * Reads or writes the maximum frequency with command byte 'o'. The value is stored as a double but
 * always travels as a 32-bit integer.
 */
using Command.BaseCommands;
using Command.Constants;
using Command.Interface;

namespace Command.CommandsImpl
{
    public class MaxFrequencyCommandImpl : SoftwareCommand, IMaxFrequencyCommand
    {
        public MaxFrequencyCommandImpl(int motorAddress) : base(motorAddress)
        {
        }

        private double maximumFrequency;
        public double MaxFrequency
        {
            get { return maximumFrequency; }
            set { maximumFrequency = value; }
        }

        public bool read(ISerialPortSetting serialPortSettings, int memory)
        {
            return false;
        }


        /// <summary>
        /// Sends OperationNumber as data and stores the integer reply, so MaxFrequency never has a
        /// fractional part after a read.
        /// </summary>
        public override bool read(ISerialPortSetting serialPortSettings)
        {
             newCommunikation();
             dataPacket.setCommand((byte)'o');
             dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(OperationNumber);
            bool succeed = Execute(serialPortSettings.GetSerialPort());
            MaxFrequency = GetResponseInt();
            return succeed;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand((byte)'o');
            // The cast truncates toward zero, so 1500.9 is sent as 1500.
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray((int)MaxFrequency);
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
