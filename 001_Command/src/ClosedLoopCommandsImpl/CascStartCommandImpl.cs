/*
 * Reads and writes the closed-loop cascade start-up frequency of one motor under the CascStart
 * token. read decodes the reply bytes with ByteArrayToInt and replaces the result with 327680 when
 * the reply set QuestionMark. write sends Frequency as a 32-bit payload.
 */
namespace Command.ClosedLoopCommandsImpl {
    /// <summary>
    /// Closed loop cascade start up command
    /// </summary>
    public class CascStartCommandImpl : BaseCommands.ClosedLoopSoftwareCommand, Interface.ICascStartCommand {
        int frequency;

        #region Constructor

        public CascStartCommandImpl(int motorAddress)
            : base(motorAddress) {
        }

        #endregion

        #region Properties

        /// <summary>
        /// the range
        /// </summary>
        public int Frequency {
            get {
                return frequency;
            }
            set {
                frequency = value;
            }
        }

        #endregion


        public override bool read(Interface.ISerialPortSetting serialPortSettings) {

            newCommunikation();

            dataPacket.setCommand(Constants.IntToCharByteArray.StringToCharByteArray(Constants.ClosedLoopCommand.CascStart));

            var b = Execute(serialPortSettings.GetSerialPort());

            // Decoded from the raw reply bytes rather than through GetResponseInt, which the other
            // commands use.
            Frequency = Constants.IntToCharByteArray.ByteArrayToInt(GetResponseData());

            // A question-mark reply overrides whatever was decoded, so in that case read yields
            // 327680.
            if (QuestionMark) {
                //chose the defaul value
                Frequency = 327680;
            }

            return b;
        }

        public override bool write(Interface.ISerialPortSetting serialPortSettings) {

            dataPacket.setCommand(Constants.IntToCharByteArray.StringToCharByteArray(Constants.ClosedLoopCommand.CascStart));

            dataPacket.Data = Constants.IntToCharByteArray.Int32ToCharByteArray(Frequency);

            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
