using Command.Constants;
using Command.Interface;

namespace Command.ClosedLoopCommandsImpl {
    /// <summary>
    /// Integrator gain. When using the PID controller, this determines steady state
    /// error correction time. Higher values converge faster
    /// target token line protocol address: N/A
    ///  Equivalent Host command token: -s<i>CL_KI_csv_N</i>
    ///  Equivalent Host command token line protocol address: 11015
    /// </summary>
    public class CLKIcsvNCommandImpl : BaseCommands.ClosedLoopSoftwareCommand, ICLControlParameterCommand {
        int valueWert;
        public CLKIcsvNCommandImpl(int motorAddress)
            : base(motorAddress) {
        }
        /// <summary>
        /// the Wert
        /// </summary>
        public int Value
        {
            get
            {
                return valueWert;
            }
            set
            {
                valueWert = value;
            }
        }

        public override bool read(ISerialPortSetting serialPortSettings) {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_KI_csv_N));
            bool b = Execute(serialPortSettings.GetSerialPort());
            Value = GetResponseInt();
            return b;
        }

        public override bool write(ISerialPortSetting serialPortSettings) {
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(Value);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_KI_csv_N));
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
