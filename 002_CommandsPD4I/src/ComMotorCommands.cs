using Command.BaseClass;
using Command.Constants;
using Command.Factory;
using Command.Interface;
using Command.Setting;

namespace CommandsPD4I
{
    /// <summary>
    /// Motor commands for one motor on a serial port (RS485)
    /// </summary>
    public class ComMotorCommands : BaseCommandImpl
    {
        private CommandFactory commandFactory;
        private int motorAddress;

        #region Constructor
        /// <summary>
        /// Constructor with the default serial port settings
        /// </summary>
        public ComMotorCommands()
            : base(new SerialPortSettings())
        { }
        #endregion

        protected override void createMotorCommand()
        {
            commandFactory = CommandFactory.getInstance();
        }

        #region Properties
        /// <summary>
        /// Get or set Port
        /// </summary>
        public string SelectedPort
        {
            get { return this.serialPortSetting.PortName; }
            set { this.serialPortSetting.PortName = value; }
        }

        /// <summary>
        /// Get or set Baudrate
        /// </summary>
        public int Baudrate
        {
            get { return this.serialPortSetting.BaudRate; }
            set { this.serialPortSetting.BaudRate = value; }
        }

        /// <summary>
        /// true if the last command failed
        /// </summary>
        public bool ErrorFlag
        {
            get { return this.ErrorMessage.ErrorFlag; }
        }

        /// <summary>
        /// Message of the last error
        /// </summary>
        public string ErrorMessageString
        {
            get { return this.ErrorMessage.ErrorMessage; }
        }
        #endregion

        /// <summary>
        /// Read the address of the motor on the port
        /// </summary>
        /// <returns>the address or 0 on error</returns>
        public int GetNewMotorAddress()
        {
            IAddressCommand command = commandFactory.getMotorAddressCommand(motorAddress);
            if (ReadCommand(command, motorAddress))
            {
                return command.NewMotorAdress;
            }
            return 0;
        }

        /// <summary>
        /// Set the address of the motor for the following commands
        /// </summary>
        public void SetAddress(int motorAddress)
        {
            this.motorAddress = motorAddress;
        }

        public bool SetNewSteps(int steps)
        {
            IStepsCommand command = commandFactory.getStepsCommand(motorAddress);
            command.Steps = steps;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Set the operation mode, numbered as in {OperationMode}: 1 Position (relative), 2 Speed
        /// </summary>
        /// <returns>true if the mode is known and written</returns>
        public bool SetNewOperationMode(int operationMode)
        {
            IPositionModeCommand command = commandFactory.getPositionModeCommand(motorAddress);
            if (operationMode == IntToCharByteArray.ByteArrayToInt(OperationMode.Position))
            {
                command.PositionMode = PositionType.Relative;
            }
            else if (operationMode == IntToCharByteArray.ByteArrayToInt(OperationMode.Speed))
            {
                command.PositionMode = PositionType.Speed;
            }
            else
            {
                return false;
            }
            return WriteCommand(command, motorAddress);
        }

        public bool StartNewTravelProfile()
        {
            ICommand command = commandFactory.getStartTravelProfileCommand(motorAddress);
            return WriteCommand(command, motorAddress);
        }

        public bool StopTravelProfile()
        {
            IStopTravelProfileCommand command = commandFactory.getStopTravelProfileCommand(motorAddress);
            command.StopType = 1;
            return WriteCommand(command, motorAddress);
        }
    }
}
