/*
 * Exposes a motor's scope-capture settings as get and set pairs, and forwards starting, stopping
 * and reading a capture. Each accessor asks the capture command factory for a command object bound
 * to one motor address. A setter fills that object's CaptureValue and hands it to the inherited
 * WriteCommand; a getter hands it to the inherited ReadCommand and then returns its CaptureValue.
 * Every member goes through the factory held in commandFactory, which the createMotorCommand
 * override assigns. The capture control calls instead fetch a capture command from the factory for
 * the serial port taken from SerialPortSetting, and the IBaseCommands members forward to inherited
 * properties.
 */
using LanraRa.Interface;
using Command.Interface;
using LanraRa.Base;
using Command.Factory;
using Command.Errors;

namespace LanraRa.Impl
{
    public class ScopeFunctionCommandsImpl : BaseCommandImpl, IScopeFunctionCommands, IBaseCommands
    {
        /// <summary>
        /// Holds null until createMotorCommand assigns it, and no other code in this class sets it,
        /// so calling any member before then throws NullReferenceException.
        /// </summary>
        protected CaptureCommandFactory commandFactory;

        /// <summary>
        /// The body adds nothing: the settings object goes straight to BaseCommandImpl, and the
        /// factory is obtained separately in createMotorCommand.
        /// </summary>
        public ScopeFunctionCommandsImpl(ISerialPortSetting serialPortSettings)
            : base(serialPortSettings)
        {
            
        }

        /// <summary>
        /// Takes the factory from its getInstance accessor rather than constructing one, and this
        /// is the only place in the class that fills commandFactory.
        /// </summary>
        protected override void createMotorCommand()
        {
            commandFactory = CaptureCommandFactory.getInstance();
        }

        #region IScopeFunctionCommands Members

        /// <summary>
        /// Read pattern shared by every Get method: a new command for the address is handed to
        /// ReadCommand, and CaptureValue is then read from that same command object.
        /// </summary>
        public int GetCaptureSPos(int motorAddress)
        {
            ICaptureCommand command = commandFactory.getCaptureSPosCommand(motorAddress);
            ReadCommand(command, motorAddress);
            
            return command.CaptureValue;
        }

        /// <summary>
        /// Write pattern shared by every Set method: the value must be stored on the command before
        /// WriteCommand runs, and the method returns WriteCommand's Boolean.
        /// </summary>
        public bool SetCaptureSPos(int motorAddress, int value)
        {
            ICaptureCommand command = commandFactory.getCaptureSPosCommand(motorAddress);
            command.CaptureValue = value;

            return WriteCommand(command, motorAddress);
        }

        public bool SetCaptureIPos(int motorAddress, int value)
        {
            ICaptureCommand command = commandFactory.getCaptureIPosCommand(motorAddress);
            command.CaptureValue = value;

            return WriteCommand(command, motorAddress);
        }

        public int GetCaptureIPos(int motorAddress)
        {
            ICaptureCommand command = commandFactory.getCaptureIPosCommand(motorAddress);
            ReadCommand(command, motorAddress);

            return command.CaptureValue;
        }

        public bool SetCaptureSCurr(int motorAddress, int value)
        {
            ICaptureCommand command = commandFactory.getCaptureSCurrCommand(motorAddress);
            command.CaptureValue = value;

            return WriteCommand(command, motorAddress);
        }

        public int GetCaptureSCurr(int motorAddress)
        {
            ICaptureCommand command = commandFactory.getCaptureSCurrCommand(motorAddress);
            ReadCommand(command, motorAddress);

            return command.CaptureValue;
        }

        public bool SetCaptureIVolt(int motorAddress, int value)
        {
            ICaptureCommand command = commandFactory.getCaptureIVoltCommand(motorAddress);
            command.CaptureValue = value;

            return WriteCommand(command, motorAddress);
        }

        public int GetCaptureIVolt(int motorAddress)
        {
            ICaptureCommand command = commandFactory.getCaptureIVoltCommand(motorAddress);
            ReadCommand(command, motorAddress);

            return command.CaptureValue;
        }

        /// <summary>
        /// Same pairing as the methods above; only the factory method changes, and it decides which
        /// capture setting the command addresses.
        /// </summary>
        public bool SetCaptureILn(int motorAddress, int value)
        {
            ICaptureCommand command = commandFactory.getCaptureILnCommand(motorAddress);
            command.CaptureValue = value;

            return WriteCommand(command, motorAddress);
        }

        public int GetCaptureILn(int motorAddress)
        {
            ICaptureCommand command = commandFactory.getCaptureILnCommand(motorAddress);
            ReadCommand(command, motorAddress);

            return command.CaptureValue;
        }

        public bool SetCaptureIAnalog(int motorAddress, int value)
        {
            ICaptureCommand command = commandFactory.getCaptureIAnalogCommand(motorAddress);
            command.CaptureValue = value;

            return WriteCommand(command, motorAddress);
        }

        public int GetCaptureIAnalog(int motorAddress)
        {
            ICaptureCommand command = commandFactory.getCaptureIAnalogCommand(motorAddress);
            ReadCommand(command, motorAddress);

            return command.CaptureValue;
        }

        public bool SetCaptureIBus(int motorAddress, int value)
        {
            ICaptureCommand command = commandFactory.getCaptureIBusCommand(motorAddress);
            command.CaptureValue = value;

            return WriteCommand(command, motorAddress);
        }

        public int GetCaptureIBus(int motorAddress)
        {
            ICaptureCommand command = commandFactory.getCaptureIBusCommand(motorAddress);
            ReadCommand(command, motorAddress);

            return command.CaptureValue;
        }

        public bool SetCaptureLTemp(int motorAddress, int value)
        {
            ICaptureCommand command = commandFactory.getCaptureLTempCommand(motorAddress);
            command.CaptureValue = value;

            return WriteCommand(command, motorAddress);
        }

        public int GetCaptureLTemp(int motorAddress)
        {
            ICaptureCommand command = commandFactory.getCaptureLTempCommand(motorAddress);
            ReadCommand(command, motorAddress);

            return command.CaptureValue;
        }

        public bool SetCaptureLFollow(int motorAddress, int value)
        {
            ICaptureCommand command = commandFactory.getCaptureLFollowCommand(motorAddress);
            command.CaptureValue = value;

            return WriteCommand(command, motorAddress);
        }

        public int GetCaptureLFollow(int motorAddress)
        {
            ICaptureCommand command = commandFactory.getCaptureLFollowCommand(motorAddress);
            ReadCommand(command, motorAddress);

            return command.CaptureValue;
        }

        /// <summary>
        /// Unlike the accessors, this goes through an object the factory returns for the serial
        /// port from SerialPortSetting, fetched again on every call. captTime, captSize and
        /// startMotor pass through unchanged, and the integer result is returned as is.
        /// </summary>
        public int StartCapture(int motorAddress, ushort captTime, ushort captSize, bool startMotor)
        {
            return commandFactory.getCaptureCommand(SerialPortSetting.GetSerialPort())
                .StartCapture(motorAddress, captTime, captSize, startMotor);
        }

        /// <summary>
        /// Looks up the serial port again just as StartCapture does, so no capture command object
        /// is kept between calls.
        /// </summary>
        public int StopCapture(int motorAddress)
        {
            return commandFactory.getCaptureCommand(SerialPortSetting.GetSerialPort()).StopCapture(motorAddress);
        }

        /// <summary>
        /// captValue is passed through as the buffer for captured data, and captSize comes back
        /// through the out parameter of GetCapturedValue; no motor address is involved.
        /// </summary>
        public int GetCaptureValue(byte[] captValue, out ushort captSize)
        {
            return commandFactory.getCaptureCommand(SerialPortSetting.GetSerialPort()).GetCapturedValue(captValue, out captSize);
        }

        #endregion

        #region IBaseCommands Members

        /// <summary>
        /// Explicit implementation that forwards both reads and writes to the inherited
        /// ErrorMessage, so the interface view and the class view use the same member.
        /// </summary>
        Command.Errors.Error IBaseCommands.ErrorMessage
        {
            get
            {
                return ErrorMessage;
            }
            set
            {
                ErrorMessage = value;
            }
        }

        /// <summary>
        /// Forwards both accessors to the inherited SerialPortSetting, which the capture control
        /// methods read each time they run.
        /// </summary>
        ISerialPortSetting IBaseCommands.SerialPortSetting
        {
            get
            {
                return SerialPortSetting;
            }
            set
            {
                SerialPortSetting = value;
            }
        }

        #endregion
    }
}
