/*
 * Reads and writes one motor's analogue maximum with command byte 82, exchanged in tenths.
 */
namespace Command.CommandsImpl
{
    using Command.Interface;
    using Command.BaseCommands;
    using Command.Constants;
    
    public class AnalogueMaxCommandImpl : SoftwareCommand, IAnalogueCommand
    {


        private double analogueValue;

        public AnalogueMaxCommandImpl(int motorAddress) : base(motorAddress) { }

        public double AnalogueValue
        {
            get { return analogueValue; }
            set { analogueValue = value; }
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();

            dataPacket.setCommand((byte)82);

            bool result = Execute(serialPortSettings.GetSerialPort());

            // The reply is in tenths, so 123 becomes 12.3, stored even if Execute fails.
            AnalogueValue = GetResponseInt() / 10.0;

            return result;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            NumberToByte n = new NumberToByte();
            // Scaled back to tenths, so 12.5 becomes 125; the text of that double, not an Int32
            // conversion, is what NumberToByte turns into data.
            double value = AnalogueValue * 10;
            dataPacket.setCommand((byte)82);
            dataPacket.Data = n.ConvertNumber(value.ToString());
           
            return this.Execute(serialPortSettings.GetSerialPort());
        }
    }
}
