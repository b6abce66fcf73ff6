/*
 * Reads the wizard output-stage maximum current for one motor; this class overrides only read. The
 * command token is CL_OLA_I with the converted OperationNumber appended, so the operation number
 * decides which value is queried and must be set before read.
 */
namespace Command.ClosedLoopCommandsImpl {
    /// <summary>
    /// Wizard closed loop output stage max current command
    /// </summary>
    public class CLOlaCurrentCommandImpl : BaseCommands.ClosedLoopSoftwareCommand, Interface.ICLOlaCurrentCommand {
        private int current;
        #region Constructor
        public CLOlaCurrentCommandImpl(int motorAddress)
            : base(motorAddress) {

        }
        #endregion

        /// <summary>
        /// Max current value
        /// </summary>
        public int Current {
            get {
                return current;
            }
            set {
                current = value;
            }
        }

        public override bool read(Interface.ISerialPortSetting serialPortSettings) {
            newCommunikation();

            var osNumber = convert(OperationNumber);

            dataPacket.setCommand(Constants.IntToCharByteArray.StringToCharByteArray(Constants.ClosedLoopWizardCommand.CL_OLA_I + osNumber));

            var b = Execute(serialPortSettings.GetSerialPort());

            // Stored regardless of the Execute result.
            current = GetResponseInt();

            return b;
        }
    }
}
