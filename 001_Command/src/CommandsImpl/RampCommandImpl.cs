/*
 * Reads and writes one motor's ramp value with command byte 98; the class is visible only inside
 * its assembly.
 */
namespace Command.CommandsImpl
{
    using Command.Interface;
    using Command.BaseCommands;
    using Command.Constants;
    internal class RampCommandImpl : SoftwareCommand, IRampCommand
    {
        private int ramp;
            
        public RampCommandImpl(int motorAddress) : base(motorAddress) { }

        public int Ramp
        {
            get { return ramp; }
            set { ramp = value; }
        }

        /// <summary>
        /// Does not communicate and always returns false, leaving Ramp unchanged.
        /// </summary>
        public bool read(ISerialPortSetting serialPortSettings, int memory)
        {
            return false;
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();

            dataPacket.setCommand((byte)98);
            // The read request carries the base class's OperationNumber as data, and the reply
            // becomes Ramp even when Execute fails.
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(OperationNumber);

            bool result = Execute(serialPortSettings.GetSerialPort());

            Ramp = GetResponseInt();

            return result;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand((byte)98);
            // Write sends Ramp itself as the 32-bit data.
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(Ramp);

            return this.Execute(serialPortSettings.GetSerialPort());
        }
    }
}
