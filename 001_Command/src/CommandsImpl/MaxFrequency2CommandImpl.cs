/*
 * Reads or writes MaxFrequency through the raw command byte 110, storing the value as a double
 * while only integers go over the wire.
 */
using Command.BaseCommands;
using Command.Interface;

namespace Command.CommandsImpl
{
    public class MaxFrequency2CommandImpl : SoftwareCommand, IMaxFrequencyCommand
    {

        public MaxFrequency2CommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        private double maximumFrequency;

        #region IMaxFrequencyCommand Members

        public double MaxFrequency
        {
            get { return maximumFrequency; }
            set { maximumFrequency = value; }
        }

        /// <summary>
        /// This overload never talks to the device and always returns false; the memory argument is
        /// ignored.
        /// </summary>
        public bool read(ISerialPortSetting serialPortSettings, int memory)
        {
            return false;
        }

        #endregion

        #region ICommand Members
        /// <summary>
        /// Unlike the other reads, this one sends OperationNumber as the payload, so set it before
        /// calling; the integer reply is widened into MaxFrequency.
        /// </summary>
        public override bool read(ISerialPortSetting serialPortSettings)

        {
            newCommunikation();
            dataPacket.setCommand((byte)110);

            dataPacket.Data = Constants.IntToCharByteArray.Int32ToCharByteArray(OperationNumber);

            bool ret = Execute(serialPortSettings.GetSerialPort());
            MaxFrequency = GetResponseInt();
            return ret;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand((byte)110);
            // The cast truncates toward zero, so a MaxFrequency of 12.7 is sent as 12 and reads
            // back as 12.0.
            dataPacket.Data = Constants.IntToCharByteArray.Int32ToCharByteArray((int)(MaxFrequency));
            return Execute(serialPortSettings.GetSerialPort());
        }
        #endregion
    }
}
