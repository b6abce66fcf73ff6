namespace Command.ClosedLoopCommandsImpl {
    /// <summary>
    /// Software Command Speed controller time that must be exceeded
    /// before a speed error condition is latched. Set to 0 to disable.
    /// Host command token: -s<i>CL_speed_error_timeout</i>
    /// Host command token line protocol address: -s12912
    /// Equivalent Host command token: N/A
    /// Equivalent Host command token line protocol address: N/A
    /// Same token syntax as -s11024.
    /// </summary>
    public class CLSpeedErrorTimeoutCommandImpl : BaseCommands.ClosedLoopSoftwareCommand, Interface.ICLSpeedErrorTimeoutCommand {
        int speedErrorTimeout;
        public CLSpeedErrorTimeoutCommandImpl(int motorAddress)
            : base(motorAddress) {
        }

        /// <summary>
        /// Speed Error Timeout
        /// </summary>
        public int SpeedErrorTimeout {
            get { return speedErrorTimeout; }
            set { speedErrorTimeout = value; }
        }

        public override bool read(Interface.ISerialPortSetting serialPortSettings) {
            newCommunikation();
            dataPacket.setCommand(Constants.IntToCharByteArray.StringToCharByteArray(Constants.ClosedLoopCommand.CL_speed_error_timeout));
            bool result = Execute(serialPortSettings.GetSerialPort());
            SpeedErrorTimeout = GetResponseInt();
            return result;
        }

        public override bool write(Interface.ISerialPortSetting serialPortSettings) {
            dataPacket.Data = Constants.IntToCharByteArray.Int32ToCharByteArray(SpeedErrorTimeout);
            dataPacket.setCommand(Constants.IntToCharByteArray.StringToCharByteArray(Constants.ClosedLoopCommand.CL_speed_error_timeout));
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
