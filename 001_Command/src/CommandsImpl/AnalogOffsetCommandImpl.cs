/*
 * Reads and writes the analog input offset for one motor under the AnalogOffset token. read keeps
 * the integer reply in Offset, falling back to 0 when the reply set QuestionMark. write sends
 * Offset as a 32-bit payload.
 */
using Command.Constants;

namespace Command.CommandsImpl {
    /// <summary>
    /// Offset value of analog input voltage
    /// </summary>
    public class AnalogOffsetCommandImpl : BaseCommands.SoftwareCommand, Interface.IAnalogOffsetCommand {

        int offset;
        public AnalogOffsetCommandImpl(int motorAddress)
            : base(motorAddress) {
        }

        /// <summary>
        /// offset value in 100mv
        /// </summary>
        public int Offset {
            get { return offset; }
            set { offset = value; }
        }

		public override bool read(Interface.ISerialPortSetting serialPortSettings) {
            newCommunikation();
			dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.AnalogOffset));
			var b = Execute(serialPortSettings.GetSerialPort());
			Offset = GetResponseInt();
			// A question-mark reply is treated as no offset, so Offset becomes 0 rather than the
			// decoded value.
			if (QuestionMark) Offset = 0;
			return b;
		}

        public override bool write(Interface.ISerialPortSetting serialPortSettings) {
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.AnalogOffset));
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(Offset);
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
