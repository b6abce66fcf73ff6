/*
 * Reads and writes the analog input deadband threshold of one motor using the single-byte command
 * '='. read resets the exchange, sends the bare command and keeps the integer reply in DeadZone.
 * write sends the command with DeadZone as a 32-bit payload. Both return the Execute result.
 */
namespace Command.CommandsImpl {
    /// <summary>
    /// Input Deadband sets the threshold for minimum analog 
    /// input voltage
    /// </summary>
    public class DeadZoneCommandImpl : BaseCommands.SoftwareCommand, Interface.IDeadZoneCommand {

        int deadZone;
        public DeadZoneCommandImpl(int motorAddress)
            : base(motorAddress) {
        }
        #region Properties
        /// <summary>
        /// the threshold to use
        /// </summary>
        public int DeadZone
        {
            get
            {
                return deadZone;
            }
            set
            {
                deadZone = value;
            }
        }

        public override bool read(Interface.ISerialPortSetting serialPortSettings) {
            newCommunikation();

            dataPacket.setCommand((byte)'=');

            var b = Execute(serialPortSettings.GetSerialPort());

            // There is no question-mark fallback here: the decoded reply is kept as it is.
            DeadZone = GetResponseInt();

            return b;
        }

        public override bool write(Interface.ISerialPortSetting serialPortSettings) {
            dataPacket.setCommand((byte)'=');

            dataPacket.Data = Constants.IntToCharByteArray.Int32ToCharByteArray(DeadZone);

            return Execute(serialPortSettings.GetSerialPort());
        }
        #endregion
    }
}
