/*
 * Reads and writes an analogue minimum value for one motor, sent as command 0x51 and held as a
 * double that is scaled by ten in the packet.
 */
namespace Command.NewSoftwareCommandsImpl
{
    using Command.BaseCommands;
    using Command.Constants;
    using Command.Interface;

    public class NewSoftwareAnalogueMinCommandImpl : NewSoftwareCommand, IAnalogueCommand
    {
        private double analogueValue;

        public NewSoftwareAnalogueMinCommandImpl(int motorAddress)
            : base(motorAddress)
        {
            // no action / execute
        }

        public double AnalogueValue
        {
            get
            {
                return this.analogueValue;
            }

            set
            {
                this.analogueValue = value;
            }
        }

        /// <summary>
        /// Resets communication before building the request; the reply integer is divided by 10.0,
        /// so a reply of 25 sets AnalogueValue to 2.5, even when Execute returned false.
        /// </summary>
        public override bool read(ISerialPortSettings serialPortSettings)
        {
            newCommunikation();
            this.dataPacket.setCommand(0x51);
            var ReturnValue = this.Execute(serialPortSettings.GetSerialPort());
            this.AnalogueValue = this.GetResponseInt() / 10.0;
            return ReturnValue;
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            NumberToByte converter = new NumberToByte();
            // Scales back up by ten before turning the value into text for NumberToByte: 2.5
            // becomes 25.
            double value = (this.AnalogueValue) * 10;
            this.dataPacket.setCommand(0x51);
            this.dataPacket.Data = converter.ConvertNumber(value.ToString());
            return this.Execute(serialPortSettings.GetSerialPort());
        }
    }
}
