using Command.Interface;
using Command.Constants;

namespace Command.ClosedLoopCommandsImpl {
    /// <summary>
    /// Proportional gain. When using the PID controller, this determines the convergence behavior
    /// when using the PID controller.
    /// </summary>
    public class CLKPcssNCommandImpl : BaseCommands.ClosedLoopSoftwareCommand, ICLControlParameterCommand {
        int valueWert;
        /// <summary>
        /// Proportional gain. When using the PID controller, this determines the convergence behavior
        /// when using the PID controller.
        /// </summary>
        /// <param name="motorAddress"></param>
        public CLKPcssNCommandImpl(int motorAddress)
            : base(motorAddress) {
        }

        /// <summary>
        /// Proportional gain. 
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
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_KP_css_N));
            bool b = Execute(serialPortSettings.GetSerialPort());
            Value = GetResponseInt();
            return b;
        }

        public override bool write(ISerialPortSetting serialPortSettings) {
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(Value);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_KP_css_N));
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
