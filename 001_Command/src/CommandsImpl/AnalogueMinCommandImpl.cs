/*
 * Reads and writes the minimum moving analog input value under the single command byte 'Q', with
 * the value carried in tenths on the wire. read divides the reply by 10, and write multiplies by
 * 10 before encoding.
 */
namespace Command.CommandsImpl {

    public class AnalogueMinCommandImpl : BaseCommands.SoftwareCommand, Interface.IAnalogueCommand {

        double analogueValue;
        public AnalogueMinCommandImpl(int motorAddress) : base(motorAddress) {
        }

        /// <summary>
        /// Min moving analog input current or voltage value
        /// You have to devide the value by 10
        /// </summary>
        public double AnalogueValue {
            get { return analogueValue; }
            set { analogueValue = value; }
        }

        public override bool read(Interface.ISerialPortSetting serialPortSettings) {
            newCommunikation();
            dataPacket.setCommand((byte)'Q');
            var b = Execute(serialPortSettings.GetSerialPort());
            // Floating-point division: a reply of 25 gives 2.5.
            AnalogueValue = GetResponseInt() / 10d;
            return b;
        }

        public override bool write(Interface.ISerialPortSetting serialPortSettings) {
            Constants.NumberToByte ctb = new Constants.NumberToByte();
            // An AnalogueValue of 2.5 becomes 25, whose text form NumberToByte.ConvertNumber turns
            // into the payload.
            double value = AnalogueValue * 10;
            dataPacket.setCommand((byte)'Q');
            dataPacket.Data = ctb.ConvertNumber(value.ToString());
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
