using System;
using System.Text;
using Command.Interface;
using System.Threading;
using Command.Utilities;
using Command.Errors;
using Command.Enums;
using Command.Constants;
using Command.Factory;
using LanraRa.Interface;
using LanraRa.OperatingModes;

namespace LanraRa.Impl
{
    public class NewMotorCommandsImpl : MotorCommandsImpl
    {
        public NewMotorCommandsImpl(ISerialPortSettings serialPortSettings)
            : base(serialPortSettings)
        {
        }

        /// <summary>
        /// Creates a commandFactory for all commands.
        /// </summary>
        protected override void createMotorComamnd()
        {
            commandFactory = NewSoftwareCommandFactory.getInstance();
        }

        /// <summary>
        /// Resets the position error flag in the status byte. Motor must be disabled.
        /// </summary>
        /// <param name="motorAddress">The CANopen address of the motor</param>
        /// <returns>True if ok else false</returns>
        public override bool ResetPositionError(int motorAddress)
        {
            // Create a new command
            ICommand command = commandFactory.getResetPositionErrorCommand(motorAddress);
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Resets all settings to factory status. Not reset are motoraddress and canbaudrate.
        /// </summary>
        /// <param name="motorAddress">CANopen ID of the motor</param>
        /// <returns>True if ok, else false</returns>
        public override bool ResetAllSettings(int motorAddress)
        {
            // Creeate a new command
            ICommand command = ((NewSoftwareCommandFactory)commandFactory).getResetAllSettingsCommand(motorAddress);

            // Write the Command to the port
            bool ret = WriteCommand(command, motorAddress);

            // Check for response until FreezeResetDownloads Command is responded
            do
            {
                //Get bool value
                ret = System.Convert.ToBoolean(ReadAndGetIntResponseFromCommand(command, motorAddress));

                if (command.ErrorMessage.ErrorFlag)
                {
                    SetError(command);

                    return false;
                }

                Thread.Sleep(10);
            } while (!ret);

            return ret;
        }

        /// <summary>
        /// Get the Firmware Version of the motor
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor</param>
        /// <returns>the version String</returns>
        public override string GetVersion(int motorAddress)
        {
            IVersionCommand command = ((NewSoftwareCommandFactory)commandFactory).getVersionCommand(motorAddress);

            return ReadAndGetStringResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Sets the behavior of the motor: send status or not when operation is finished.
        /// </summary>
        /// <param name="motorAddress">The CANopen id of the motor</param>
        /// <param name="sendStatus">True if motor shuold send status when operation is finished.</param>
        /// <returns>True if OK</returns>
        public override bool SetSendStatusWhenCompleted(int motorAddress, bool sendStatus)
        {
            // write a new command
            ISetSendStatusCommand command = commandFactory.getSetSendStatusCommand(motorAddress);

            command.SetSendStatus = sendStatus;

            //Write the command to the motor
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the behavior of the motor: send status or not when operation is finished.
        /// </summary>
        /// <param name="motorAddress">The CANopen id of the motor</param>
        /// <returns>True if OK</returns>
        public override bool GetSendStatusWhenCompleted(int motorAddress)
        {
            ISetSendStatusCommand command = commandFactory.getSetSendStatusCommand(motorAddress);

            ReadCommand(command, motorAddress);

            return command.SetSendStatus;
        }

        /// <summary>
        /// Request the actual motor position form the motor.
        /// </summary>
        /// <param name="motorNumber">The CANopen id of the motor.</param>
        /// <returns>The actual motor position otherwise -1 on error.</returns>
        public override int GetPosition(int motorNumber)
        {
            // Create a new command
            ICommand command = ((NewSoftwareCommandFactory)commandFactory).getPositionCommand(motorNumber);

            // Read command and get the response
            return ReadAndGetIntResponseFromCommand(command, motorNumber);
        }

        /// <summary>
        /// Resets the position counter to 0.
        /// </summary>
        /// <param name="motorAddress">The CANopen id of the motor.</param>
        /// <returns>True if OK else false.</returns>
        public override bool ResetPosition(int motorAddress)
        {
            // Create a new command
            ICommand command = ((NewSoftwareCommandFactory)commandFactory).getResetPositionCommand(motorAddress);

            // Write the command
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Get the IO state of the limit switches and additional information.
        /// The io port can be used as an input port.
        /// The IO byte has the following format: IO1IO0SW1SW0000
        /// General IO 1
        /// General IO 0
        /// Switch 1
        /// Switch 0
        /// (0 = inactive / 1 = active) 
        /// </summary>
        /// <param name="motorAddress">The CANopen id of the motor.</param>
        /// <returns>The IO state.</returns>
        public override int GetIO(int motorAddress)
        {
            // Create a new command
            IIOCommand command = ((NewSoftwareCommandFactory)commandFactory).getIOCommand(motorAddress);

            // Read and get Response
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Set the IO state
        /// The io port can be used as an input port.
        /// The IO byte has the following format: ____IOOT
        /// IO= General IO 1 (1) and/or General IO 0 (0) I => Input (Input); O => Output (Ouput); T => Trigger
        /// </summary>
        /// <param name="motorAddress">The CANopen id of the motor.</param>
        /// <param name="io">The IO state.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetIO(int motorAddress, int io)
        {
            // Create a new command
            IIOCommand command = ((NewSoftwareCommandFactory)commandFactory).getIOCommand(motorAddress);

            // Set Paramter
            command.IO = io;

            // Write the command
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Set the input mask. The following format is defined: ___ R3R2R1 I3I2I1I0
        /// I = General IO
        /// R = Limit switch
        /// (0 = inactive / 1 = active)
        /// </summary>
        /// <param name="motorAddress">The CANopen address of the motor</param>
        /// <param name="inputMask">The inputmask as byte. The bits in the byte are described above</param>
        /// <returns>True if OK else false</returns>
        public override bool SetInputMask(int motorAddress, int inputMask)
        {
            // Create new command
            IIOCommand command = ((NewSoftwareCommandFactory)commandFactory).getInputMaskCommand(motorAddress);

            // Set Paramter
            command.IO = inputMask;

            // Write the command
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Read the input mask. The following format is defined: ___ R3R2R1 I3I2I1I0
        /// I = General IO
        /// R = Limit switch
        /// (0 = inactive / 1 = active)
        /// </summary>
        /// <param name="motorAddress">The CANopen address of the motor</param>
        /// <returns>The input mask</returns>
        public override int GetInputMask(int motorAddress)
        {
            // Create new command
            IIOCommand command = ((NewSoftwareCommandFactory)commandFactory).getInputMaskCommand(motorAddress);

            // Read and get Response
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Set the input mask edge. The following format is defined: ___ R3R2R1 I3I2I1I0
        /// I = General IO
        /// R = Limit switch
        /// (0 = inactive / 1 = active)
        /// </summary>
        /// <param name="motorAddress">The CANopen address of the motor</param>
        /// <param name="inputMaskEdge">The inputmaskedge as byte. The bits in the byte are described above</param>
        /// <returns>True if OK else false</returns>
        public override bool SetInputMaskEdge(int motorAddress, int inputMaskEdge)
        {
            // Create new command
            IIOCommand command = ((NewSoftwareCommandFactory)commandFactory).getInputMaskEdgeCommand(motorAddress);

            // Set input mask edge
            command.IO = inputMaskEdge;

            // Write the command
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Read the input mask edge. The following format is defined: ___ R3R2R1 I3I2I1I0
        /// I = General IO
        /// R = Limit switch
        /// (0 = inactive / 1 = active)
        /// </summary>
        /// <param name="motorAddress">The CANopen address of the motor</param>
        /// <returns>The input mask edge</returns>
        public override int GetInputMaskEdge(int motorAddress)
        {
            // Create new command
            IIOCommand command = ((NewSoftwareCommandFactory)commandFactory).getInputMaskEdgeCommand(motorAddress);

            // Read and get Response
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Selects the record
        /// </summary>
        /// <param name="motorAddress">CANopen id of the motor</param>
        /// <param name="recordNumber">the record number from 1 to 254.</param>
        /// <returns>True if ok else false</returns>
        public override bool ChooseRecord(int motorAddress, int recordNumber)
        {
            // Create new Command
            IRecordCommand command = ((NewSoftwareCommandFactory)commandFactory).getChooseRecordCommand(motorAddress);

            // Set Record Number
            command.RecordNumber = recordNumber;

            // Write the command
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Set a record
        /// </summary>
        /// <param name="motorAddress">The CANopen address of the motor</param>
        /// <param name="recordNumber">The recordnumber from 1 to 254</param>
        /// <returns>True if OK else false</returns>
        public override bool SetRecord(int motorAddress, int recordNumber)
        {
            // Create new Command
            IRecordCommand command = commandFactory.getRecordCommand(motorAddress);

            // Set Parameter
            command.RecordNumber = recordNumber;

            // Write the command
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Sets the dead zone mode for travel profile generator input. 
        /// This causes the motor to maintain the last valid speed command signal despite being in the tolerance zone
        /// rather than coming to a complete stop 
        /// </summary>
        /// <param name="motorNumber">The CANopen id of the motor.</param>
        /// <param name="play">The dead zone.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetPlay(int motorNumber, int play)
        {
            // Create a new command
            IDeadZoneCommand command = ((NewSoftwareCommandFactory)commandFactory).getDeadZoneCommand(motorNumber);

            // Set Parameter
            command.DeadZone = play;

            // Write the command
            return WriteCommand(command, motorNumber);
        }

        /// <summary>
        /// Get the dead zone mode for travel profile generator input. 
        /// This causes the motor to maintain the last valid speed command signal despite being in the tolerance zone 
        /// rather than coming to a complete stop 
        /// </summary>
        /// <param name="motorNumber">The CANopen id of the motor.</param>
        /// <returns>The dead zone setting or -1 on error.</returns>
        public override int GetPlay(int motorNumber)
        {
            // Create new command
            IDeadZoneCommand command = ((NewSoftwareCommandFactory)commandFactory).getDeadZoneCommand(motorNumber);

            // Read and get response
            return ReadAndGetIntResponseFromCommand(command, motorNumber);
        }


        /// <summary>
        /// Sets a delay before a speed change in the motor profile indicated by the write pointer is executed. 
        /// </summary>
        /// <param name="motorNumber">CANopen id of the motor.</param>
        /// <param name="softwareFilter">The software filter value in ms.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetSoftwareFilter(int motorNumber, int softwareFilter)
        {
            // Create a new Command
            ISoftwareFilterCommand command = commandFactory.getSoftwareFilterCommand(motorNumber);

            // Set paramter
            command.SoftwareFilter = softwareFilter;

            // Write command
            return WriteCommand(command, motorNumber);
        }

        /// <summary>
        /// Gets the delay before a speed change in the motor profile indicated by the write pointer is executed
        /// </summary>
        /// <param name="motorNumber">CANopen id of the motor.</param>
        /// <returns>The software filter value in ms or -1 on error.</returns>
        public override int GetSoftwareFilter(int motorNumber)
        {
            // Create a new Command
            ISoftwareFilterCommand command = commandFactory.getSoftwareFilterCommand(motorNumber);

            // Read and get response
            return ReadAndGetIntResponseFromCommand(command, motorNumber);
        }


        /// <summary>
        /// Sets the step mode of the motor.
        /// </summary>
        /// <param name="motorNumber">The CANopen id of the motor.</param>
        /// <param name="stepMode">The step mode as StepModes</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetStepMode(int motorNumber, StepModes stepMode)
        {
            // Create a new command
            IStepModeCommand command = commandFactory.getStepModeCommand(motorNumber);

            // Set Parameter
            command.StepModeType = stepMode;

            // Write the command
            return WriteCommand(command, motorNumber);
        }

        /// <summary>
        /// Gets the step mode of the motor.
        /// </summary>
        /// <param name="motorNumber">The CANopen id of the motor.</param>
        /// <returns>The step mode.</returns>
        public override StepModes GetStepMode(int motorNumber)
        {
            // Create a new command
            IStepModeCommand command = commandFactory.getStepModeCommand(motorNumber);

            // Read and get response
            ReadCommand(command, motorNumber);

            return command.StepModeType;
        }

        /// <summary>
        /// Sets the motorcanopen address. If it is 0 all motors are operated that had id 62 as default.
        /// </summary>
        /// <param name="motorNumber">0 or motor's cancopen address</param>
        /// <param name="newMotorNumber">The new motor address to be set</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetMotorAddress(int motorNumber, int newMotorNumber)
        {
            // Creeate a new command
            IAddressCommand command = commandFactory.getMotorAddressCommand(motorNumber);
            // Set Parameter
            command.NewMotorAdress = newMotorNumber;

            return WriteCommand(command, motorNumber);
        }

        /// <summary>
        /// Gets the motors current cancopen address
        /// </summary>
        /// <param name="selectedMotor">0 for all motors otherwise one specific motor addess.
        /// With 0 only one motors shall be attached due to the lack of a reply message.</param>
        /// <returns>Motors current cancopen address</returns>
        public override int GetMotorAddress(int selectedMotor)
        {
            // Create a new command
            IAddressCommand command = commandFactory.getMotorAddressCommand(selectedMotor);

            // Read and get Response
            return ReadAndGetIntResponseFromCommand(command, selectedMotor);

        }

        /// <summary>
        /// Requests the motor's last error's address
        /// </summary>
        /// <param name="motorAddress">The motor's cancopen address</param>
        /// <returns>The motor's last error's address</returns>
        public override int GetErrorAddress(int motorAddress)
        {
            // Create a new command
            ICommand command = ((NewSoftwareCommandFactory)commandFactory).getErrorCommand(motorAddress);

            // Read and get response
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// REquests the motor's last error from a given address.
        /// </summary>
        /// <param name="motorAddress">The motor's cancopen address</param>
        /// <param name="errorAddress">The error address</param>
        /// <returns>The motor's last error from a given address</returns>
        public override int GetError(int motorAddress, int errorAddress)
        {
            // Create a new error command
            IErrorCommand command = ((NewSoftwareCommandFactory)commandFactory).getErrorCommand(motorAddress);
            //Set parameter
            command.ErrorAddress = errorAddress;

            // Read command and get response
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }


        /// <summary>
        /// Adjusts the position of the motor every time the record is received.
        /// Changes in the value won't have an impact on the encoder until the record is received.
        /// Records with Autocorrect enabled will invalidate other records. 
        /// This way the Encoder can be adjusted, e.g. after a steploss.
        /// </summary>
        /// <param name="motorAddress">Motor address.</param>
        /// <param name="recordNumber">RecordnumberArray. If null the AutoCorrect is deactivated for all records!</param>
        /// <param name="autoCorrect">AutoCorrect is active or not.</param>
        /// <returns>True if command was successfull, otherwise false.</returns>
        public override bool SetEnableAutoCorrect(int motorAddress, string recordNumber, bool autoCorrect)
        {
            // Create new command
            IEnableAutoCorrectionCommand command = commandFactory.getEnableAutoCorrectionCommand(motorAddress);

            if (autoCorrect)
            {
                // Set Parameter
                command.RecordNumber = recordNumber;
            }
            else
            {
                // Set Parameter
                command.RecordNumber = null;
            }
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Reads the record number where auto correct is active. If its -1 it is disabled.
        /// </summary>
        /// <param name="motorAddress">Motor address where the command has to sent to.</param>
        /// <returns>RecordnumberArray. If -1 the AutoCorrect is not enabled! -1 on error.</returns>
        public override int GetEnableAutoCorrect(int motorAddress)
        {
            // Create new command
            IEnableAutoCorrectionCommand command = ((CommandFactory)(NewSoftwareCommandFactory)commandFactory).getEnableAutoCorrectionCommand(motorAddress);

            // Read and get Response
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Sets the time to wait until the reverse position is given.
        /// </summary>
        /// <param name="motorAddress">The CANopen id of the motor.</param>
        /// <param name="swingOutTime">The swing out time in ms.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetSwingOutTime(int motorAddress, int swingOutTime)
        {
            // Create a new command
            ISwingOutTimeCommand command = commandFactory.getSwingOutTimeCommand(motorAddress);

            // Set Parameter
            command.SwingOutTime = swingOutTime;

            // Write the command
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the time to wait until the reverse position is given.
        /// </summary>
        /// <param name="motorAddress">The CANopen id of the motor.</param>
        /// <returns>The swing out time in ms.</returns>
        public override int GetSwingOutTime(int motorAddress)
        {
            // Create a new command
            ISwingOutTimeCommand command = commandFactory.getSwingOutTimeCommand(motorAddress);

            // Read and get Response
            ReadAndGetIntResponseFromCommand(command, motorAddress);

            return command.SwingOutTime;
        }

        /// <summary>
        /// Sets the record number which should be executed after the running record was finished.
        /// </summary>
        /// <param name="motorAddress">The CANopen id of the motor.</param>
        /// <param name="nextRecord">The next Record should be from 1 to 254 or 0 for deactivation.</param>
        /// <returns>True if OK else false</returns>
        public override bool SetNextOperation(int motorAddress, int nextRecord)
        {
            // Create a new command
            INextOperationCommand command = commandFactory.getNextOperationCommand(motorAddress);

            // Set Parameter
            command.OperationNumber = nextRecord;

            // Write the command
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the record number which should be executed after the running record was finished
        /// </summary>
        /// <param name="motorAddress">The CANopen id of the motor.</param>
        /// <param name="recordNumber">The recordnumber which should be executed after the running record was finished.</param>
        /// <returns>-1 means no next record, otherwise number from 1 to 254 and -2 on error.</returns>
        public override int GetNextOperation(int motorAddress, int recordNumber)
        {
            // Create a new command
            INextOperationCommand command = commandFactory.getNextOperationCommand(motorAddress);
            command.OperationNumber = recordNumber;

            // Read an get response
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }


        /// <summary>
        /// Sets the operating mode type.
        /// </summary>
        /// <param name="motorNumber">The CANopen id of the motor.</param>
        /// <param name="operationMode">The Operating mode.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetOperationMode(int motorNumber, IOperatingMode operationMode)
        {
            byte[] operationModePar = null;

            if (operationMode.GetType().Equals(typeof(AnalogueJoystickOperationMode)))
            {
                operationModePar = OperationMode.AnalogueJoystick;
            }
            else if (operationMode.GetType().Equals(typeof(AnalogueSpeedOperationMode)))
            {
                operationModePar = OperationMode.AnalogueSpeedDirection;
            }
            else if (operationMode.GetType().Equals(typeof(ClockDirectionOperatingMode)))
            {
                operationModePar = OperationMode.ClockDirection;
            }
            else if (operationMode.GetType().Equals(typeof(FlagPositionOperatingMode)))
            {
                operationModePar = OperationMode.FlagPosition;
            }
            else if (operationMode.GetType().Equals(typeof(PositionOperatingMode)))
            {
                operationModePar = OperationMode.Position;
            }
            else if (operationMode.GetType().Equals(typeof(SpeedOperatingMode)))
            {
                operationModePar = OperationMode.Speed;
            }
            else if (operationMode.GetType().Equals(typeof(AnaloguePositionOperationMode)))
            {
                operationModePar = OperationMode.AnaloguePosition;
            }
            else if (operationMode.GetType().Equals(typeof(TorqueOperationMode)))
            {
                operationModePar = OperationMode.TorqueMode;
            }
            if (operationModePar != null)
            {
                // Create a new command
                IOperationModeCommand command = commandFactory.getOperationModeCommand(motorNumber);

                command.OperationMode = operationModePar;

                return WriteCommand(command, motorNumber);
            }

            return false;
        }

        /// <summary>
        /// Sets the operating mode.
        /// </summary>
        /// <param name="motorNumber">The CANopen id of the motor</param>
        /// <param name="operationMode">The operation mode</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetOperationMode(int motorNumber, byte[] operationMode)
        {
            // Create a new command
            IOperationModeCommand command = commandFactory.getOperationModeCommand(motorNumber);

            command.OperationMode = operationMode;

            return WriteCommand(command, motorNumber);
        }

        /// <summary>
        /// Gets the operating mode from the motor.
        /// </summary>
        /// <param name="motorNumber">The CANopen id of the motor.</param>
        /// <param name="motorSettings">The motor settings.</param>
        /// <returns>the operating mode or a position operating mode on error.</returns>
        public override IOperatingMode GetOperationMode(int motorNumber, IMotorSetting motorSettings)
        {
            // Create a new command
            IOperationModeCommand command = commandFactory.getOperationModeCommand(motorNumber);

            // Read and get response
            int value = ReadAndGetIntResponseFromCommand(command, motorNumber);

            switch (value)
            {
                case 1:
                    {
                        return new PositionOperatingMode(motorSettings);
                    }
                case 2:
                    {
                        return new SpeedOperatingMode(motorSettings);
                    }
                case 3:
                    {
                        return new FlagPositionOperatingMode(motorSettings);
                    }
                case 4:
                    {
                        return new ClockDirectionOperatingMode(motorSettings);
                    }
                case 5:
                    {
                        return new AnalogueSpeedOperationMode(motorSettings);
                    }
                case 6:
                    {
                        return new AnalogueJoystickOperationMode(motorSettings);
                    }
                case 7:
                    {
                        return new LanraRa.OperatingModes.AnaloguePositionOperationMode(motorSettings);
                    }
                case 9:
                    {
                        return new LanraRa.OperatingModes.TorqueOperationMode(motorSettings);
                    }
                default:
                    {
                        this.ErrorMessage = Error.createError(true, Messages.errorGetOperationMode, -1);
                        return new LanraRa.OperatingModes.PositionOperatingMode(motorSettings);
                    }
            }
        }

        /// <summary>
        /// Gets the operating mode form a motor.
        /// </summary>
        /// <param name="motorNumber">The CANopen id of the motor.</param>
        /// <returns>the operating mode or -1 on error.</returns>
        public override int GetOperationMode(int motorNumber)
        {
            // Create a new command
            IOperationModeCommand command = commandFactory.getOperationModeCommand(motorNumber);

            // Read and get response
            int value = ReadAndGetIntResponseFromCommand(command, motorNumber);

            if (value < 1 || value > 9 || value == 8)
            {
                this.ErrorMessage = Error.createError(true, Messages.errorGetOperationMode, -1);
                value = -1;
            }

            return value;
        }

        /// <summary>
        /// Sets the rms current setting of the motor. This is the current setting with all power stages enabled
        /// </summary>
        /// <param name="motorNumber">The CANopen address of the motor</param>
        /// <param name="phaseCurrent">The power current in mA</param>
        /// <returns>true if ok else false</returns>
        public override bool SetPhaseCurrent(int motorNumber, int phaseCurrent)
        {
            // Create a new Command
            IPhaseCurrentCommand command = commandFactory.getPhaseCurrentCommand(motorNumber);

            command.PhaseCurrent = phaseCurrent;

            return WriteCommand(command, motorNumber);
        }

        /// <summary>
        /// Reads the rms current setting of the motor. This is the current setting with all power stages enabled
        /// </summary>
        /// <param name="motorNumber">The CANopen address of the motor</param>
        /// <returns>The phase current</returns>
        public override int GetPhaseCurrent(int motorNumber)
        {
            // Create a new command
            IPhaseCurrentCommand command = commandFactory.getPhaseCurrentCommand(motorNumber);

            // Read and get response
            return ReadAndGetIntResponseFromCommand(command, motorNumber);
        }

        /// <summary>
        /// Sets the current reduction mode behaviour of the motor
        /// </summary>
        /// <param name="motorNumber">The CANopen address of the motor</param>
        /// <param name="currentReduction">The current reduction enter it in byte as hex</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetCurrentReduction(int motorNumber, int currentReduction)
        {
            // Create a new Command
            ICurrentReductionCommand command = commandFactory.getCurrentReductionCommand(motorNumber);

            command.CurrentReductions = currentReduction;

            return WriteCommand(command, motorNumber);
        }

        /// <summary>
        /// Gets the current reduction mode behaviour of the motor
        /// </summary>
        /// <param name="motorNumber">The CANopen address of the motor</param>
        /// <returns>The current reduction of the motor</returns>
        public override int GetCurrentReduction(int motorNumber)
        {
            // Create a new command
            ICurrentReductionCommand command = commandFactory.getCurrentReductionCommand(motorNumber);

            // Read and get response
            return ReadAndGetIntResponseFromCommand(command, motorNumber);
        }

        /// <summary>
        /// Sets the limit switch behaviour. Bits: R1-R0 N3-N0
        /// </summary>
        /// <param name="motorNumber">The CANopen address of the motor</param>
        /// <param name="refBehaviorsInternal">The reference run behavior internal form the enumeration.</param>
        /// <param name="norBahaviorsInternal">The normal run behavior internal form the enumeraion.</param>
        /// <param name="refBehaviorsExternal">The reference run behavior external form the enumeration.</param>
        /// <param name="norBahaviorsExternal">The normal run behavior external form the enumeraion.</param>
        /// <returns>true on success</returns>
        public override bool SetLimitSwitchBehavior(int motorNumber, ReferenceRunBehaviors refBehaviorsInternal,
                                                                     NormalRunBehaviors norBahaviorsInternal,
                                                                     ReferenceRunBehaviors refBehaviorsExternal,
                                                                     NormalRunBehaviors norBahaviorsExternal)
        {
            int value = 0;

            if (refBehaviorsInternal == ReferenceRunBehaviors.Reverse)
            {
                value += 1;
            }
            if (refBehaviorsInternal == ReferenceRunBehaviors.PartialRevolution)
            {
                value += 2;
            }
            if (norBahaviorsInternal == NormalRunBehaviors.Reverse)
            {
                value += 4;
            }
            if (norBahaviorsInternal == NormalRunBehaviors.PartialRevolution)
            {
                value += 8;
            }
            if (norBahaviorsInternal == NormalRunBehaviors.SwingOut)
            {
                value += 16;
            }
            if (norBahaviorsInternal == NormalRunBehaviors.Normal)
            {
                value += 32;
            }
            if (refBehaviorsExternal == ReferenceRunBehaviors.Reverse)
            {
                value += 512;
            }
            if (refBehaviorsExternal == ReferenceRunBehaviors.PartialRevolution)
            {
                value += 1024;
            }
            if (norBahaviorsExternal == NormalRunBehaviors.Reverse)
            {
                value += 2048;
            }
            if (norBahaviorsExternal == NormalRunBehaviors.PartialRevolution)
            {
                value += 4096;
            }
            if (norBahaviorsExternal == NormalRunBehaviors.SwingOut)
            {
                value += 8192;
            }
            if (norBahaviorsExternal == NormalRunBehaviors.Normal)
            {
                value += 16384;
            }

            // Create a new Command
            ILimitSwitchBehaviorCommand command = ((NewSoftwareCommandFactory)commandFactory).getLimitSwitchBehaviorCommand(motorNumber);
            command.LimitSwitchBehavior = value;

            return WriteCommand(command, motorNumber);
        }

        /// <summary>
        /// Gets the limit switch behaviour. Bits: R1-R0 N3-N0.
        /// </summary>
        /// <param name="motorNumber">The CANopen address of the motor</param>
        /// <param name="refBehaviorsInternal">The reference run behavior internal.</param>
        /// <param name="norBahaviorsInternal">The normal run behavior internal.</param>
        /// <param name="refBehaviorsExternal">The reference run behavior external.</param>
        /// <param name="norBahaviorsExternal">The normal run behavior external.</param>
        /// <returns>Always true; an unknown setting is reported in the error message</returns>
        public override bool GetLimitSwitchBehavior(int motorNumber, out ReferenceRunBehaviors refBehaviorsInternal,
                                                                     out NormalRunBehaviors norBahaviorsInternal,
                                                                     out ReferenceRunBehaviors refBehaviorsExternal,
                                                                     out NormalRunBehaviors norBahaviorsExternal)
        {
            refBehaviorsInternal = ReferenceRunBehaviors.Reverse;
            norBahaviorsInternal = NormalRunBehaviors.Reverse;

            refBehaviorsExternal = ReferenceRunBehaviors.Reverse;
            norBahaviorsExternal = NormalRunBehaviors.Reverse;

            bool internalReference = false;
            bool internalNormaltravel = false;

            bool externalReference = false;
            bool externalnormaltravel = false;

            // Create a new Command
            ILimitSwitchBehaviorCommand command = ((NewSoftwareCommandFactory)commandFactory).getLimitSwitchBehaviorCommand(motorNumber);

            int anwser = ReadAndGetIntResponseFromCommand(command, motorNumber);

            if ((anwser & 1) == 1)
            {
                refBehaviorsInternal = ReferenceRunBehaviors.Reverse;
                internalReference = true;
            }
            if ((anwser & 2) == 2)
            {
                refBehaviorsInternal = ReferenceRunBehaviors.PartialRevolution;
                internalReference = true;
            }
            if ((anwser & 4) == 4)
            {
                norBahaviorsInternal = NormalRunBehaviors.Reverse;
                internalNormaltravel = true;
            }
            if ((anwser & 8) == 8)
            {
                norBahaviorsInternal = NormalRunBehaviors.PartialRevolution;
                internalNormaltravel = true;
            }
            if ((anwser & 16) == 16)
            {
                norBahaviorsInternal = NormalRunBehaviors.SwingOut;
                internalNormaltravel = true;
            }
            if ((anwser & 32) == 32)
            {
                norBahaviorsInternal = NormalRunBehaviors.Normal;
                internalNormaltravel = true;
            }
            if ((anwser & 512) == 512)
            {
                refBehaviorsExternal = ReferenceRunBehaviors.Reverse;
                externalReference = true;
            }
            if ((anwser & 1024) == 1024)
            {
                refBehaviorsExternal = ReferenceRunBehaviors.PartialRevolution;
                externalReference = true;
            }
            if ((anwser & 2048) == 2048)
            {
                norBahaviorsExternal = NormalRunBehaviors.Reverse;
                externalnormaltravel = true;
            }
            if ((anwser & 4096) == 4096)
            {
                norBahaviorsExternal = NormalRunBehaviors.PartialRevolution;
                externalnormaltravel = true;
            }
            if ((anwser & 8192) == 8192)
            {
                norBahaviorsExternal = NormalRunBehaviors.SwingOut;
                externalnormaltravel = true;
            }
            if ((anwser & 16384) == 16384)
            {
                norBahaviorsExternal = NormalRunBehaviors.Normal;
                externalnormaltravel = true;
            }
            if (!internalReference)
            {
                this.ErrorMessage = Error.createError(true, Messages.errorGetLimitSwitchBehavior, -1);
            }
            if (!internalNormaltravel)
            {
                this.ErrorMessage = Error.createError(true, Messages.errorGetLimitSwitchBehavior, -1);
            }
            if (!externalReference)
            {
                this.ErrorMessage = Error.createError(true, Messages.errorGetLimitSwitchBehavior, -1);
            }
            if (!externalnormaltravel)
            {
                this.ErrorMessage = Error.createError(true, Messages.errorGetLimitSwitchBehavior, -1);
            }
            return true;
        }

        /// <summary>
        /// Gets the external LimitSwitchType as LimitSwitchType.
        /// </summary>
        /// <param name="motorNumber">The CANopen id of the motor</param>
        /// <returns>The external limit switch type</returns>
        public override LimitSwitchTypes GetExternalLimitSwitchType(int motorNumber)
        {
            // Create the command
            IExternalSwitchTypeCommand command = commandFactory.getExternalSwitchTypeCommand(motorNumber);

            ReadCommand(command, motorNumber);

            return command.LimitSwitchTypes;
        }

        /// <summary>
        /// Sets the Reverse Clearance, 
        /// the clearance that is further traveled after the normal system limit has been reached
        /// </summary>
        /// <param name="motorNumber">The CANopen id of the motor</param>
        /// <param name="reverseClearance">The reverse clearance</param>
        /// <returns>true on success</returns>
        public override bool SetReverseClearance(int motorNumber, int reverseClearance)
        {
            // Create Command
            IReverseClearanceCommand command = commandFactory.getReverseClearanceCommand(motorNumber);
            //Set Parameter
            command.ReverseClearance = reverseClearance;

            return WriteCommand(command, motorNumber);
        }

        /// <summary>
        /// Reads the Reverse Clearance, 
        /// the clearance that is further traveled after the normal system limit has been reached
        /// </summary>
        /// <param name="motorNumber">The CANopen id of the motor</param>
        /// <returns>The reverse clearance</returns>
        public override int GetReverseClearance(int motorNumber)
        {
            // Create Command
            IReverseClearanceCommand command = commandFactory.getReverseClearanceCommand(motorNumber);

            return ReadAndGetIntResponseFromCommand(command, motorNumber);
        }

        /// <summary>
        /// Setting the stepangel of the motor.
        /// </summary>
        /// <param name="motorAddress">The CANopen id of the moto</param>
        /// <param name="stepAngel">The step angel to be set</param>
        /// <returns>True on success else false</returns>
        public override bool SetMotorStepAngel(int motorAddress, StepAngles stepAngel)
        {
            // Create Command
            IStepAngelCommand command = ((NewSoftwareCommandFactory)commandFactory).getMotorStepAngelCommand(motorAddress);
            // Set Parameter
            command.StepAngel = stepAngel;

            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Reads the stepangel of the motor.
        /// </summary>
        /// <param name="motorAddress">The CANopen id of the motor</param>
        /// <returns>The stepangel</returns>
        public override StepAngles GetMotorStepAngel(int motorAddress)
        {
            // Create Command
            IStepAngelCommand command = ((NewSoftwareCommandFactory)commandFactory).getMotorStepAngelCommand(motorAddress);

            ReadCommand(command, motorAddress);

            return command.StepAngel;
        }

        /// <summary>
        /// Sets the analogue minimum in V
        /// </summary>
        /// <param name="motorAdress">The CANopen id of the motor.</param>
        /// <param name="analogueMin">The minimum value in V.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetAnalogueMin(int motorAdress, double analogueMin)
        {
            // Create a new Command
            IAnalogueCommand command = commandFactory.getAnalogueMinCommand(motorAdress);

            command.AnalogueValue = analogueMin;

            return WriteCommand(command, motorAdress);
        }

        /// <summary>
        /// Gets the analogue minimum in V
        /// </summary>
        /// <param name="motorAdress">The CANopen id of the motor.</param>
        /// <returns>The minimum value in V.</returns>
        public override double GetAnalogueMin(int motorAdress)
        {
            // Create a new Command
            IAnalogueCommand command = commandFactory.getAnalogueMinCommand(motorAdress);

            ReadCommand(command, motorAdress);

            return command.AnalogueValue;
        }

        /// <summary>
        /// Sets the angel deviation maximum in degrees.
        /// </summary>
        /// <param name="motorAddress">The CANopen id of the motor.</param>
        /// <param name="deviation">The deviation maximum in degrees.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetAngelDeviationMax(int motorAddress, int deviation)
        {

            // Create a new command
            IAngelDeviationCommand command = commandFactory.getAngelDeviationMaxCommand(motorAddress);

            command.Deviation = deviation;

            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the angel deviation maximum in degrees.
        /// </summary>
        /// <param name="motorAddress">The CANopen id of the motor.</param>
        /// <returns>The deviation maximum in degrees.</returns>
        public override int GetAngelDeviationMax(int motorAddress)
        {
            // Create a new command
            IAngelDeviationCommand command = ((CommandFactory)(NewSoftwareCommandFactory)commandFactory).getAngelDeviationMaxCommand(motorAddress);

            ReadCommand(command, motorAddress);

            return command.Deviation;
        }

        /// <summary>
        /// Sets the analogue maximum in V.
        /// </summary>
        /// <param name="motorAdress">The CANopen id of the motor.</param>
        /// <param name="analogueMax">The maximum value in V.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetAnalogueMax(int motorAdress, double analogueMax)
        {
            // Create a new Command
            IAnalogueCommand command = commandFactory.getAnalogueMaxCommand(motorAdress);

            command.AnalogueValue = analogueMax;

            return WriteCommand(command, motorAdress);
        }

        /// <summary>
        /// Gets the analogue maximum in V
        /// </summary>
        /// <param name="motorAdress">The CANopen id of the motor.</param>
        /// <returns>The maximum value in V.</returns>
        public override double GetAnalogueMax(int motorAdress)
        {
            // Create a new Command
            IAnalogueCommand command = commandFactory.getAnalogueMaxCommand(motorAdress);

            ReadCommand(command, motorAdress);

            return command.AnalogueValue;
        }

        /// <summary>
        /// Sets the position type mode of the motor.
        /// </summary>
        /// <param name="motorNumber">The CANopen id of the motor.</param>
        /// <param name="position">The position type.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetPositionType(int motorNumber, byte[] position)
        {
            // Create a new command
            IPositionModeCommand command = ((NewSoftwareCommandFactory)commandFactory).getPositionModeCommand(motorNumber);

            command.PositionMode = position;

            return WriteCommand(command, motorNumber);
        }

        /// <summary>
        /// Sets the position type mode of the motor.
        /// </summary>
        /// <param name="motorNumber">The CANopen id of the motor.</param>
        /// <param name="positionType">The position type.</param>
        /// <param name="operationMode">The operating mode.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetPositionType(int motorNumber, LanraRa.Interface.IOperationType positionType, IOperatingMode operationMode)
        {
            byte[] postionType;

            // Create a new command
            IPositionModeCommand command = ((NewSoftwareCommandFactory)commandFactory).getPositionModeCommand(motorNumber);

            if (operationMode.GetType() == typeof(LanraRa.OperatingModes.PositionOperatingMode))
            {
                if (positionType.GetType().Equals(typeof(LanraRa.OperationTypes.AbsoluteOperationType)))
                {
                    postionType = PositionType.Absolute;
                }
                else if (positionType.GetType().Equals(typeof(LanraRa.OperationTypes.RelativeOperationType)))
                {
                    postionType = PositionType.Relative;
                }
                else if (positionType.GetType().Equals(typeof(LanraRa.OperationTypes.ReferenceRunInternalOperationType)))
                {
                    postionType = PositionType.InternalReferenceTravel;
                }
                else if (positionType.GetType().Equals(typeof(LanraRa.OperationTypes.ReferenceRunExternalOperationType)))
                {
                    postionType = PositionType.ExternalReferenceTravel;
                }
                else
                {
                    ErrorMessage = Error.createError(true, Messages.errorSetPositionType, -1);
                    postionType = PositionType.Absolute;
                }
            }
            else if (operationMode.GetType() == typeof(LanraRa.OperatingModes.FlagPositionOperatingMode))
            {
                if (positionType.GetType().Equals(typeof(LanraRa.OperationTypes.FlagPositionOperationType)))
                {
                    postionType = PositionType.Relative;
                }
                else if (positionType.GetType().Equals(typeof(LanraRa.OperationTypes.ReferenceRunInternalOperationType)))
                {
                    postionType = PositionType.InternalReferenceTravel;
                }
                else if (positionType.GetType().Equals(typeof(LanraRa.OperationTypes.ReferenceRunExternalOperationType)))
                {
                    postionType = PositionType.ExternalReferenceTravel;
                }
                else
                {
                    ErrorMessage = Error.createError(true, Messages.errorSetPositionType, -1);
                    postionType = PositionType.Absolute;
                }
            }
            else if (operationMode.GetType() == typeof(LanraRa.OperatingModes.ClockDirectionOperatingMode))
            {
                if (positionType.GetType().Equals(typeof(LanraRa.OperationTypes.ManualLeftOperationType)))
                {
                    postionType = PositionType.Relative;
                }
                else if (positionType.GetType().Equals(typeof(LanraRa.OperationTypes.ManualRightOperationType)))
                {
                    postionType = PositionType.Absolute;
                }
                else if (positionType.GetType().Equals(typeof(LanraRa.OperationTypes.ReferenceRunInternalOperationType)))
                {
                    postionType = PositionType.InternalReferenceTravel;
                }
                else if (positionType.GetType().Equals(typeof(LanraRa.OperationTypes.ReferenceRunExternalOperationType)))
                {
                    postionType = PositionType.ExternalReferenceTravel;
                }
                else
                {
                    ErrorMessage = Error.createError(true, Messages.errorSetPositionType, -1);
                    postionType = PositionType.Absolute;
                }
            }
            else
            {

                ErrorMessage = Error.createError(true, Messages.errorSetPositionType, -1);
                postionType = PositionType.Absolute;
            }
            command.PositionMode = postionType;

            return WriteCommand(command, motorNumber);
        }

        /// <summary>
        /// Gets the position type mode of the motor.
        /// </summary>
        /// <param name="motorNumber">The CANopen id of the motor.</param>
        /// <param name="operationNumber">The operationNumber.</param>
        /// <param name="motorSettings">The MotorSettings.</param>
        /// <param name="operationMode">The operation mode.</param>
        /// <returns>The position type.</returns>
        public override IOperationType GetPositionType(int motorNumber, int operationNumber, IMotorSetting motorSettings, IOperatingMode operationMode)
        {
            // Create a new command
            IPositionModeCommand command = ((NewSoftwareCommandFactory)commandFactory).getPositionModeCommand(motorNumber);

            command.OperationNumber = operationNumber;

            int value = ReadAndGetIntResponseFromCommand(command, motorNumber);

            switch (value)
            {
                case 1:
                    if (operationMode.GetType() == typeof(LanraRa.OperatingModes.PositionOperatingMode))
                    {
                        return new LanraRa.OperationTypes.RelativeOperationType(motorSettings);
                    }
                    else if (operationMode.GetType() == typeof(LanraRa.OperatingModes.FlagPositionOperatingMode))
                    {
                        return new LanraRa.OperationTypes.FlagPositionOperationType(motorSettings);
                    }
                    else if (operationMode.GetType() == typeof(LanraRa.OperatingModes.ClockDirectionOperatingMode))
                    {
                        return new LanraRa.OperationTypes.ManualLeftOperationType(motorSettings);
                    }
                    break;
                case 2:
                    if (operationMode.GetType() == typeof(LanraRa.OperatingModes.PositionOperatingMode))
                    {
                        return new LanraRa.OperationTypes.AbsoluteOperationType(motorSettings);
                    }
                    else if (operationMode.GetType() == typeof(LanraRa.OperatingModes.ClockDirectionOperatingMode))
                    {
                        return new LanraRa.OperationTypes.ManualRightOperationType(motorSettings);
                    }
                    else if (operationMode.GetType() == typeof(LanraRa.OperatingModes.FlagPositionOperatingMode))
                    {
                        return new LanraRa.OperationTypes.FlagPositionOperationType(motorSettings);
                    }
                    break;
                case 3:
                        return new LanraRa.OperationTypes.ReferenceRunInternalOperationType(motorSettings);
                case 4:
                        return new LanraRa.OperationTypes.ReferenceRunExternalOperationType(motorSettings);
                default:
                        this.ErrorMessage = Error.createError(true, Messages.errorGetPositionType, -1);
                        return new LanraRa.OperationTypes.RelativeOperationType(motorSettings);
            }
            return null;
        }

        /// <summary>
        /// Gets the position type mode of the motor (byte version).
        /// </summary>
        /// <param name="motorNumber">The CANopen id of the motor.</param>
        /// <param name="operationNumber">The record number.</param>
        /// <returns>The position type or null on error.</returns>
        public override byte[] GetPositionType(int motorNumber, int operationNumber)
        {
            // Create a new command
            IPositionModeCommand command = ((NewSoftwareCommandFactory)commandFactory).getPositionModeCommand(motorNumber);

            command.OperationNumber = operationNumber;

            ReadAndGetIntResponseFromCommand(command, motorNumber);

            return command.PositionMode;
        }

        /// <summary>
        /// Sets one steps in the teach in mode.
        /// </summary>
        /// <param name="motorNumber">The CANopen address of the motor</param>
        /// <param name="steps">The steps setting for absolute and relative travel.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetSteps(int motorNumber, int steps)
        {
            // Create a new Command
            IStepsCommand command = commandFactory.getStepsCommand(motorNumber);

            command.Steps = steps;

            return WriteCommand(command, motorNumber);
        }

        /// <summary>
        /// Gets the step size.
        /// </summary>
        /// <param name="motorNumber">The CANopen id of the motor.</param>
        /// <param name="operationNumber">The record number.</param>
        /// <returns>The step size or -1 on error.</returns>
        public override int GetSteps(int motorNumber, int operationNumber)
        {
            // Create a new Command
            IStepsCommand command = commandFactory.getStepsCommand(motorNumber);

            command.OperationNumber = operationNumber;

            return ReadAndGetIntResponseFromCommand(command, motorNumber);
        }

        /// <summary>
        /// Sets the starting frequency of the ramp.
        /// </summary>
        /// <param name="motorNumber">The CANopen id of the motor.</param>
        /// <param name="startFrequency">The start frequency in 1/s</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetStartFrequency(int motorNumber, double startFrequency)
        {
            IStartFrequencyCommand command = commandFactory.getStartFrequencyCommand(motorNumber);

            command.StartFrequency = startFrequency;

            return WriteCommand(command, motorNumber);
        }

        /// <summary>
        /// Gets the starting frequency of the ramp.
        /// </summary>
        /// <param name="motorNumber">The CANopen id of the motor.</param>
        /// <param name="operationNumber">The record number.</param>
        /// <returns>The start frequency in 1/s or -1 on error.</returns>
        public override double GetStartFrequency(int motorNumber, int operationNumber)
        {
            IStartFrequencyCommand command = commandFactory.getStartFrequencyCommand(motorNumber);

            command.OperationNumber = operationNumber;

            return ReadAndGetIntResponseFromCommand(command, motorNumber);
        }

        /// <summary>
        /// Sets the max frequency of the motor.
        /// </summary>
        /// <param name="motorNumber">The CANopen id of the motor.</param>
        /// <param name="maxFrequency2">The max frequency in 1/s</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetMaxFrequency2(int motorNumber, int maxFrequency2)
        {
            IMaxFrequencyCommand command = ((NewSoftwareCommandFactory)commandFactory).getMaxFrequency2Command(motorNumber);

            command.MaxFrequency = maxFrequency2;

            return WriteCommand(command, motorNumber);
        }

        /// <summary>
        /// Gets the max frequency of the motor
        /// </summary>
        /// <param name="motorNumber">The CANopen id of the motor.</param>
        /// <param name="operationNumber">The record number.</param>
        /// <returns>The max frequency in 1/s or -1 on error.</returns>
        public override int GetMaxFrequency2(int motorNumber, int operationNumber)
        {
            // Create a new command
            ICommand command = ((NewSoftwareCommandFactory)commandFactory).getMaxFrequency2Command(motorNumber);
            //Set parameter
            command.OperationNumber = operationNumber;

            return ReadAndGetIntResponseFromCommand(command, motorNumber);
        }

        /// <summary>
        /// Transmits all actual step mode parameters in one message.
        /// </summary>
        /// <param name="motorNumber">The CANopen id of the motor.</param>
        /// <param name="recordNumber">The record number.</param>
        /// <param name="motorSettings">The motors settings</param>
        /// <returns>The record parameters</returns>
        public override NewRecordParameters GetRecordParameters(int motorNumber, int recordNumber, IMotorSetting motorSettings)
        {
            NewRecordParameters parameters = new NewRecordParameters();

            // Create a new Command
            ICommand command = ((NewSoftwareCommandFactory)commandFactory).getRecordParameterCommand(motorNumber);

            command.OperationNumber = recordNumber;

            // Read and get response
            String answer = ReadAndGetStringResponseFromCommand(command, motorNumber);
            // Set Parameter
            parameters.SetValuesByString(answer, motorSettings);

            return parameters;
        }

        /// <summary>
        /// Gets the CAN baudrate from the motor
        /// </summary>
        /// <param name="motorAdress">The CANopen id of the motor</param>
        /// <returns>the CAN baud rate enum.</returns>
        public CANBaudrates GetNewCANBaudrate(int motorAdress)
        {
            int anwser = 0;

            switch (anwser)
            {
                case 0:
                    return CANBaudrates.Baud250KBit;
                case 1:
                    return CANBaudrates.Baud20KBit;
                case 2:
                    return CANBaudrates.Baud50KBit;
                case 3:
                    return CANBaudrates.Baud125KBit;
                case 4:
                    return CANBaudrates.Baud250KBit;
                case 5:
                    return CANBaudrates.Baud500KBit;
                case 6:
                    return CANBaudrates.Baud800KBit;
                case 7:
                    return CANBaudrates.Baud1000KBit;
                default:
                    this.ErrorMessage = Error.createError(true, Messages.errorGetCANBaudrate, -1);
                    return CANBaudrates.Baud250KBit;
            }
        }

        /// <summary>
        /// Suppress response for all steps of the record.
        /// </summary>
        /// <param name="motorNumber">The CANopen id of the motor.</param>
        /// <param name="suppress">Suppress conditions.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetSuppressResponse(int motorNumber, int suppress)
        {
            ISuppressResponseCommand command = ((NewSoftwareCommandFactory)commandFactory).getSuppressResponseCommand(motorNumber);
            command.Suppress = suppress;
            return WriteCommand(command, motorNumber);
        }

        /// <summary>
        /// Sets the rotation mode - left, right or shortest position
        /// </summary>
        /// <param name="motorNumber">The CANopen id of the motor.</param>
        /// <param name="rotationDirectionMode">The rotation direction enumeration.</param>
        /// <returns>True if OK else false</returns>
        public override bool SetRotationMode(int motorNumber, RotationDirectionModes rotationDirectionMode)
        {
            IRotationModeCommand command = ((NewSoftwareCommandFactory)commandFactory).getRotationModeCommand(motorNumber);

            command.RotationMode = rotationDirectionMode;

            return WriteCommand(command, motorNumber);
        }

        /// <summary>
        /// Returns the rotation mode of the motor.
        /// </summary>
        /// <param name="motorNumber">The CANopen id of the motor.</param>
        /// <returns>the rotation mode</returns>
        public override RotationDirectionModes GetRotationMode(int motorNumber)
        {
            IRotationModeCommand command = ((NewSoftwareCommandFactory)commandFactory).getRotationModeCommand(motorNumber);

            ReadCommand(command, motorNumber);

            return command.RotationMode;
        }

        /// <summary>
        /// Sets the rotation direction of the motor.
        /// </summary>
        /// <param name="motorNumber">The CANopen id of the motor.</param>
        /// <param name="direction">The direction of rotation in the speed mode.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetDirection(int motorNumber, DirectionMode direction)
        {
            IDirectionCommand command = ((NewSoftwareCommandFactory)commandFactory).getRotationDirectionCommand(motorNumber);

            command.DirectionType = direction;

            return WriteCommand(command, motorNumber);
        }

        /// <summary>
        /// Gets the rotation direction of the motor.
        /// </summary>
        /// <param name="motorNumber">The CANopen id of the motor.</param>
        /// <param name="operationNumber">The record number.</param>
        /// <returns>the rotation direction</returns>
        public override DirectionMode GetDirection(int motorNumber, int operationNumber)
        {
            IDirectionCommand command = ((NewSoftwareCommandFactory)commandFactory).getRotationDirectionCommand(motorNumber);

            command.OperationNumber = operationNumber;

            ReadAndGetIntResponseFromCommand(command, motorNumber);

            return command.DirectionType;
        }

        /// <summary>
        /// Sets the reverse rotation direction flag.
        /// </summary>
        /// <param name="motorNumber">The CANopen id of the motor.</param>
        /// <param name="directionReverse">True which means reverse the motor reverses its direction of rotation.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetDirectionReverse(int motorNumber, bool directionReverse)
        {
            IReverseDirectionCommand command = ((NewSoftwareCommandFactory)commandFactory).getReverseRotationDirectionCommand(motorNumber);

            command.ReverseDirection = directionReverse;

            return WriteCommand(command, motorNumber);
        }

        /// <summary>
        /// Gets the reverse rotation direction.
        /// </summary>
        /// <param name="motorNumber">he CANopen id of the motor.</param>
        /// <param name="operationNumber">The record number.</param>
        /// <returns>true if reverse the motor reverses its direction of rotation.</returns>
        public override bool GetDirectionReverse(int motorNumber, int operationNumber)
        {
            IReverseDirectionCommand command = ((NewSoftwareCommandFactory)commandFactory).getReverseRotationDirectionCommand(motorNumber);

            command.OperationNumber = operationNumber;

            ReadCommand(command, motorNumber);

            return command.ReverseDirection;
        }

        /// <summary>
        /// Writes the encoder direction (clock-wise or counterclock-wise) of the motor
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor to operate on.</param>
        /// <param name="encoderDirection">true if pointing to the left (counterclock-wise).</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetEncoderDirection(int motorAddress, bool encoderDirection)
        {
            IEncoderDirectionCommand command = ((CommandFactory)(NewSoftwareCommandFactory)commandFactory).getEncoderDirectionCommand(motorAddress);

            command.EncoderDirection = encoderDirection;

            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Reads the encoder direction(clock-wise or counterclock-wise) of the motor
        /// </summary>
        /// <returns>True if pointing to the left.</returns>
        public override bool GetEncoderDirection(int motorAddress)
        {
            IEncoderDirectionCommand command = ((CommandFactory)(NewSoftwareCommandFactory)commandFactory).getEncoderDirectionCommand(motorAddress);

            ReadCommand(command, motorAddress);

            return command.EncoderDirection;
        }

        /// <summary>
        /// Gets the encoder rotary from the motor.
        /// 0 : clockwise
       ///  1 : counterclockwise
       ///  if Bit 7 is ‘1’, the encoder is inverted
        /// </summary>
        /// <param name="motorAddress">The CANopen id of the motor.</param>
        /// <returns>the encoder rotary setting</returns>
        public override int GetEncoderRotary(int motorAddress)
        {
            IEncoderRotaryCommand command = ((NewSoftwareCommandFactory)commandFactory).getEncoderRotaryCommand(motorAddress);
            ReadCommand(command, motorAddress);
            return command.EncoderRotary;
        }

        /// <summary>
        /// Sets the ramp type to linear ramp or sinusoidal ramp.
        /// </summary>
        /// <param name="motorNumber">The CANopen id of the motor.</param>
        /// <param name="rampType">The ramp type form the enumeration.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetRampType(int motorNumber, RampTypes rampType)
        {
            IRampTypeCommand command = ((NewSoftwareCommandFactory)commandFactory).getRampTypeCommand(motorNumber);

            command.RampType = rampType;

            return WriteCommand(command, motorNumber);
        }

        /// <summary>
        /// Gets the ramp type of the motor.
        /// </summary>
        /// <param name="motorNumber">The CANopen id of the motor.</param>
        /// <returns>the ramp type</returns>
        public override RampTypes GetRampType(int motorNumber)
        {
            IRampTypeCommand command = ((NewSoftwareCommandFactory)commandFactory).getRampTypeCommand(motorNumber);

            ReadAndGetIntResponseFromCommand(command, motorNumber);

            return command.RampType;
        }

        /// <summary>
        /// Sets the max. repeat value for a defined operation for the  'Record, positioning profile or speed profile' operation mode. 
        /// </summary>
        /// <param name="motorAddress">The CANopen id of the motor.</param>
        /// <param name="repeats">The max. repeat value.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetRepeat(int motorAddress, int repeats)
        {
            IRepeatCommand command = ((NewSoftwareCommandFactory)commandFactory).getRepeatCommand(motorAddress);
            command.Repeat = repeats;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the max. repeat value for a defined operation for the  'Record, positioning profile or speed profile' operation mode. 
        /// </summary>
        /// <param name="operationNumber">The operation number.</param>
        /// <param name="motorAddress">The CANopen id of the motor.</param>
        /// <returns>The max. repeat value in the range 1 ... 255. On error -1.</returns>
        public override int GetRepeat(int motorAddress, int operationNumber)
        {
            IRepeatCommand command = ((NewSoftwareCommandFactory)commandFactory).getRepeatCommand(motorAddress);
            command.OperationNumber = operationNumber;
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Sets the Encoder Options
        /// </summary>
        /// <param name="motorAddress">Moto Address</param>
        /// <returns>true if writing succeeded</returns>
        public override bool SetModus8(int motorAddress)
        {
            ICommand command = ((NewSoftwareCommandFactory)commandFactory).getModus8Command(motorAddress);
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Sets the motor into the calibration mode.
        /// </summary>
        /// <param name="motorAddress">The CANopen address of the motor</param>
        /// <returns>false on error.</returns>
        public override bool SetKalibrierModus(int motorAddress)
        {
            ICommand command = ((NewSoftwareCommandFactory)commandFactory).getKalibrierModusCommand(motorAddress);
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Sets the closed loop mode of the motor.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor to operate on</param>
        /// <param name="value">true means enable closedloop mode</param>
        /// <returns>True on success</returns>
        public override bool SetClosedLoop(int motorAddress, bool value)
        {
            ICLEnableCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLEnableCommand(motorAddress);
            command.Enable = value;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the closed loop mode of the motor.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor to operate on</param>
        /// <returns>the closed loop mode or false on error.</returns>
        public override bool GetClosedLoop(int motorAddress)
        {
            ICLEnableCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLEnableCommand(motorAddress);
            ReadCommand(command, motorAddress);
            return command.Enable;
        }

        /// <summary>
        /// Sets the position window where the motor is positioned correctly.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <param name="positionWindow">The position window.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetPositionWindow(int motorAddress, int positionWindow)
        {
            ICLPositionWindowCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLPositionWindowCommand(motorAddress);
            command.PositionWindow = positionWindow;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the position window where the motor is positioned correctly.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <returns>The position window or -1 on error.</returns>
        public override int GetPositionWindow(int motorAddress)
        {
            ICLPositionWindowCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLPositionWindowCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Sets the time to stay in position window.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <param name="time">the time period in which the motor has to be positioned within the position window</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetPositionWindowTime(int motorAddress, int time)
        {
            ICLPositionWindowTimeCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLPositionWindowTimeCommand(motorAddress);
            command.PositionWindowTime = time;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the time to stay in position window.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <returns>The position window time period in which the motor has to be positioned within the position window or -1 on error.</returns>
        public override int GetPositionWindowTime(int motorAddress)
        {
            ICLPositionWindowTimeCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLPositionWindowTimeCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Set the window for following error.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <param name="followingErrorWindow">value of the follwoing error window</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetFollowingErrorWindow(int motorAddress, int followingErrorWindow)
        {
            ICLFollowingErrorWindowCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLFollowingErrorWindowCommand(motorAddress);
            command.FollowingErrorWindow = followingErrorWindow;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the window for following error
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <returns>the value of the allowed following error or -1 on error.</returns>
        public override int GetFollowingErrorWindow(int motorAddress)
        {
            ICLFollowingErrorWindowCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLFollowingErrorWindowCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Sets the value for the speed error window
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <param name="speedErrorWindow">value of the speed error window</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetSpeedErrorWindow(int motorAddress, int speedErrorWindow)
        {
            ICLSpeedErrorWindowCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLSpeedErrorWindowCommand(motorAddress);
            command.SpeedErrorWindow = speedErrorWindow;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the value for the speed error window
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <returns>the value of the allowed speed error or -1 on error.</returns>
        public override int GetSpeedErrorWindow(int motorAddress)
        {
            ICLSpeedErrorWindowCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLSpeedErrorWindowCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Sets the timout in ms for the following error
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <param name="timeout">the time in ms for the allowed following error</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetFollowingErrorTimeout(int motorAddress, int timeout)
        {
            ICLFollowingErrorTimeoutCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLFollowingErrorTimeoutCommand(motorAddress);
            command.FollowingErrorTimeout = timeout;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the timout in ms for the following error
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <returns>the time in ms for the allowed following error or -1 on error.</returns>
        public override int GetFollowingErrorTimeout(int motorAddress)
        {
            ICLFollowingErrorTimeoutCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLFollowingErrorTimeoutCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Sets the timout in ms for the speed error
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <param name="timeout">the time in ms for the allowed speed error.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetSpeedErrorTimeout(int motorAddress, int timeout)
        {
            ICLSpeedErrorTimeoutCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLSpeedErrorTimeoutCommand(motorAddress);
            command.SpeedErrorTimeout = timeout;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the timout in ms for the speed error
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <returns>the time in ms for the allowed speed error or -1 on error.</returns>
        public override int GetSpeedErrorTimeout(int motorAddress)
        {
            ICLSpeedErrorTimeoutCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLSpeedErrorTimeoutCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Sets the number of encoder pulses per rotation. The motor steps per rotation are calculated accordingly.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <param name="rotencInc">The number of encoder pulses</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetRotencInc(int motorAddress, int rotencInc)
        {
            ICLRotencIncCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLRotencIncCommand(motorAddress);
            command.RotencInc = rotencInc;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the number of encoder pulses per turn. The motor steps per turn are calculated accordingly.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <returns>The number of encoder pulses.</returns>
        public override int GetRotencInc(int motorAddress)
        {
            ICLRotencIncCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLRotencIncCommand(motorAddress);
            ReadAndGetIntResponseFromCommand(command, motorAddress);
            return command.RotencInc;
        }

        /// <summary>
        /// Set ta brake.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor to operate on</param>
        /// <param name="brake">Brake time.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetBrakeTA(int motorAddress, uint brake)
        {
            IBrakeCommand command = ((NewSoftwareCommandFactory)commandFactory).getBrakeTACommand(motorAddress);
            command.Brake = brake;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Get Brake A.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor to operate on</param>
        /// <returns>Performance break A</returns>
        public override uint GetBrakeTA(int motorAddress)
        {
            IBrakeCommand command = ((NewSoftwareCommandFactory)commandFactory).getBrakeTACommand(motorAddress);
            ReadAndGetIntResponseFromCommand(command, motorAddress);
            return command.Brake;
        }

        /// <summary>
        /// Sets the brake B.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor to operate on</param>
        /// <param name="brake">Brake time.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetBrakeTB(int motorAddress, uint brake)
        {
            IBrakeCommand command = ((NewSoftwareCommandFactory)commandFactory).getBrakeTBCommand(motorAddress);
            command.Brake = brake;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the brake B.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor to operate on</param>
        /// <returns>Braking B</returns>
        public override uint GetBrakeTB(int motorAddress)
        {
            IBrakeCommand command = ((NewSoftwareCommandFactory)commandFactory).getBrakeTBCommand(motorAddress);
            ReadAndGetIntResponseFromCommand(command, motorAddress);
            return command.Brake;
        }

        /// <summary>
        /// Sets the brake C.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor to operate on</param>
        /// <param name="brake">brake time</param>
        /// <returns>True on success</returns>
        public override bool SetBrakeTC(int motorAddress, uint brake)
        {
            IBrakeCommand command = ((NewSoftwareCommandFactory)commandFactory).getBrakeTCCommand(motorAddress);
            command.Brake = brake;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the brake C.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor to operate on</param>
        /// <returns>Performance break C</returns>
        public override uint GetBrakeTC(int motorAddress)
        {
            IBrakeCommand command = ((NewSoftwareCommandFactory)commandFactory).getBrakeTCCommand(motorAddress);
            ReadAndGetIntResponseFromCommand(command, motorAddress);
            return command.Brake;
        }

        /// <summary>
        /// Sets the closed loop control parameter KPsZ for the position controller.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor to operate on.</param>
        /// <param name="value">the value of the closed loop control parameter KPsZ</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetKPsZ(int motorAddress, int value)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKPsZCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the closed loop control parameter KPsZ for the position controller.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor to operate on.</param>
        /// <returns>The value of the closed loop control parameter KPsZ or -1 on error.</returns>
        public override int GetKPsZ(int motorAddress)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKPsZCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Sets the value of the control parameter, proportional gain (P) of the position controller.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <param name="value">The value of the control parameter, proportional gain (P) of the position controller.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetKPsN(int motorAddress, int value)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKPsNCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the value of the control parameter, proportional gain (P) of the position controller.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <returns>The value of the control parameter, proportional gain (P) of the position controller.</returns>
        public override int GetKPsN(int motorAddress)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKPsNCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Sets the value of the control parameter, integral component (I) of the position controller.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <param name="value">The value of the control parameter, integral component (I) of the position controller.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetKIsZ(int motorAddress, int value)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKIsZCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the value of the control parameter, integral component (I) of the position controller.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <returns>The value of the control parameter, integral component (I) of the position controller.</returns>
        public override int GetKIsZ(int motorAddress)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKIsZCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Sets the value of the control parameter, integral component (I) of the position controller.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <param name="value">The value of the control parameter, integral component (I) of the position controller.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetKIsN(int motorAddress, int value)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKIsNCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the value of the control parameter, integral component (I) of the position controller.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <returns>The value of the control parameter, integral component (I) of the position controller.</returns>
        public override int GetKIsN(int motorAddress)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKIsNCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Sets the value of the closed loop control parameter, differential component (D) of the position controller.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <param name="value">The value of the closed loop control parameter, differential component (D) of the position controller.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetKDsZ(int motorAddress, int value)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKDsZCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the value of the control parameter, differential component (D) of the position controller.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <returns>The value of the control parameter, differential component (D) of the position controller.</returns>
        public override int GetKDsZ(int motorAddress)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKDsZCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Sets the value of the control parameter, differential component (D) of the position controller.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <param name="value">The value of the control parameter, differential component (D) of the position controller.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetKDsN(int motorAddress, int value)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKDsNCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the value of the control parameter, differential component (D) of the position controller.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <returns>The value of the control parameter, differential component (D) of the position controller.</returns>
        public override int GetKDsN(int motorAddress)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKDsNCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Sets the value of the control parameter, proportional gain (P) of the speed controller.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <param name="value">The value of the control parameter, proportional gain (P) of the speed controller.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetKPvZ(int motorAddress, int value)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKPvZCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the value of the control parameter, proportional gain (P) of the speed controller.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <returns>The value of the control parameter, proportional gain (P) of the speed controller.</returns>
        public override int GetKPvZ(int motorAddress)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKPvZCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Sets the value of the control parameter, proportional gain (P) of the speed controller.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <param name="value">The value of the control parameter, proportional gain (P) of the speed controller.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetKPvN(int motorAddress, int value)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKPvNCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the value of the control parameter, proportional gain (P) of the speed controller.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <returns>The value of the control parameter, proportional gain (P) of the speed controller.</returns>
        public override int GetKPvN(int motorAddress)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKPvNCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Sets the value of the control parameter, integral component (I) of the speed controller.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <param name="value">The value of the control parameter, integral component (I) of the speed cotnroller.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetKIvZ(int motorAddress, int value)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKIvZCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the value of the control parameter, integral component (I) of the speed controller.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <returns>The value of the control parameter, integral component (I) of the speed controller.</returns>
        public override int GetKIvZ(int motorAddress)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKIvZCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Sets the value of the control parameter, integral component (I) of the speed controller.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <param name="value">the value of the control parameter, integral component (I) of the speed controller.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetKIvN(int motorAddress, int value)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKIvNCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the value of the control parameter, integral component (I) of the speed controller.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <returns>the value of the control parameter, integral component (I) of the speed controller or -1 on error.</returns>
        public override int GetKIvN(int motorAddress)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKIvNCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Sets the value of the control parameter, differential component (D) of the speed controller.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <param name="value">The value of the control parameter, differential component (D) of the speed controller.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetKDvZ(int motorAddress, int value)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKDvZCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the value of the control parameter, differential component (D) of the speed controller.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <returns>the value of the control parameter, differential component (D) of the speed controller.</returns>
        public override int GetKDvZ(int motorAddress)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKDvZCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Sets the value of the control parameter, differential component (D) of the speed controller.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <param name="value">The value of the control parameter, differential component (D) of the speed controller.</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetKDvN(int motorAddress, int value)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKDvNCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the value of the control parameter, differential component (D) of the speed controller.
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <returns>the value of the control parameter, differential component (D) of the speed controller or -1 on error.</returns>
        public override int GetKDvN(int motorAddress)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKDvNCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Sets the value of the control parameter, proportional gain (P) of the current controller (sine signal)
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <param name="value">The value of the control parameter, proportional gain (P) of the current controller (sine signal)</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetKPcssZ(int motorAddress, int value)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKPcssZCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the value of the control parameter, proportional gain (P) of the current controller (sine signal)
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <returns>The value of the control parameter, proportional gain (P) of the current controller (sine signal)</returns>
        public override int GetKPcssZ(int motorAddress)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKPcssZCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Sets the value of the control parameter, proportional gain (P) of the current controller (sine signal)
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <param name="value">The value of the control parameter, proportional gain (P) of the current controller (sine signal)</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetKPcssN(int motorAddress, int value)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKPcssNCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the value of the control parameter, proportional gain (P) of the current controller (sine signal)
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <returns>The value of the control parameter, proportional gain (P) of the current controller (sine signal)</returns>
        public override int GetKPcssN(int motorAddress)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKPcssNCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Sets the value of the control parameter, integral component (I) of the current controller (sine signal)
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <param name="value">The value of the control parameter, integral component (I) of the current controller (sine signal)</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetKIcssZ(int motorAddress, int value)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKIcssZCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the value of the control parameter, integral component (I) of the current controller (sine signal)
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <returns>The value of the control parameter, integral component (I) of the current controller (sine signal)</returns>
        public override int GetKIcssZ(int motorAddress)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKIcssZCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Sets the value of the control parameter, integral component (I) of the current controller (sine signal)
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <param name="value">The value of the control parameter, integral component (I) of the current controller (sine signal)</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetKIcssN(int motorAddress, int value)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKIcssNCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the value of the control parameter, integral component (I) of the current controller (sine signal)
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <returns>The value of the control parameter, integral component (I) of the current controller (sine signal)</returns>
        public override int GetKIcssN(int motorAddress)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKIcssNCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Sets the value of the control parameter, differential component (D) of the current controller (sine signal)
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <param name="value">The value of the control parameter, differential component (D) of the current controller (sine signal)</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetKDcssZ(int motorAddress, int value)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKDcssZCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the value of the control parameter, differential component (D) of the current controller (sine signal)
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <returns>The value of the control parameter, differential component (D) of the current controller (sine signal)</returns>
        public override int GetKDcssZ(int motorAddress)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKDcssZCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Sets the value of the control parameter, differential component (D) of the current controller (sine signal)
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <param name="value">The value of the control parameter, differential component (D) of the current controller (sine signal)</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetKDcssN(int motorAddress, int value)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKDcssNCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the value of the control parameter, differential component (D) of the current controller (sine signal)
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <returns>The value of the control parameter, differential component (D) of the current controller (sine signal)</returns>
        public override int GetKDcssN(int motorAddress)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKDcssNCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Writes the value of the control parameter, proportional gain (P) of the current controller (square signal)
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <param name="value">The value of the control parameter, proportional gain (P) of the current controller (square signal)</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetKPcsvZ(int motorAddress, int value)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKPcsvZCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the value of the control parameter, proportional gain (P) of the current controller (square signal)
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <returns>The value of the control parameter, proportional gain (P) of the current controller (square signal)</returns>
        public override int GetKPcsvZ(int motorAddress)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKPcsvZCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Writes the value of the control parameter, proportional gain (P) of the current controller (square signal)
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <param name="value">The value of the control parameter, proportional gain (P) of the current controller (square signal)</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetKPcsvN(int motorAddress, int value)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKPcsvNCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the value of the control parameter, proportional gain (P) of the current controller (square signal)
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <returns>The value of the control parameter, proportional gain (P) of the current controller (square signal)</returns>
        public override int GetKPcsvN(int motorAddress)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKPcsvNCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Writes the value of the control parameter, integral component (I) of the current controller (square signal)
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <param name="value">The value of the control parameter, integral component (I) of the current controller (square signal)</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetKIcsvZ(int motorAddress, int value)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKIcsvZCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the value of the control parameter, integral component (I) of the current controller (square signal)
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <returns>The value of the control parameter, integral component (I) of the current controller (square signal)</returns>
        public override int GetKIcsvZ(int motorAddress)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKIcsvZCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Writes the value of the control parameter, integral component (I) of the current controller (square signal)
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <param name="value">The value of the control parameter, integral component (I) of the current controller (square signal)</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetKIcsvN(int motorAddress, int value)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKIcsvNCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the value of the control parameter, integral component (I) of the current controller (square signal)
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <returns>The value of the control parameter, integral component (I) of the current controller (square signal)</returns>
        public override int GetKIcsvN(int motorAddress)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKIcsvNCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Writes the value of the control parameter, differential component (D) of the current controller (square signal)
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <param name="value">The value of the control parameter, differential component (D) of the current controller (square signal)</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetKDcsvZ(int motorAddress, int value)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKDcsvZCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the value of the control parameter, differential component (D) of the current controller (square signal)
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <returns>The value of the control parameter, differential component (D) of the current controller (square signal)</returns>
        public override int GetKDcsvZ(int motorAddress)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKDcsvZCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Writes the value of the control parameter, differential component (D) of the current controller (square signal)
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <param name="value">The value of the control parameter, differential component (D) of the current controller (square signal)</param>
        /// <returns>True if OK else false.</returns>
        public override bool SetKDcsvN(int motorAddress, int value)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKDcsvNCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the value of the control parameter, differential component (D) of the current controller (square signal)
        /// </summary>
        /// <param name="motorAddress">CANopen address of the motor.</param>
        /// <returns>The value of the control parameter, differential component (D) of the current controller (square signal)</returns>
        public override int GetKDcsvN(int motorAddress)
        {
            ICLControlParameterCommand command = ((NewSoftwareCommandFactory)commandFactory).getCLKDcsvNCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /// <summary>
        /// Gets the status byte from the motor. The command can't fail, because everytime a motor for
        /// example turnes to the right side a StatusMessage is created automatically.
        /// This status Message is saved in ReadString, which is readed by this Command.
        /// </summary>
        /// <param name="motorAddress">The CANopen id of the motor</param>
        /// <param name="statusbyte">The statusbyte as byte</param>
        /// <returns>True if Status Message was set automatically. False if some parameter is wrong</returns>
        public override bool GetStatus(int motorAddress, out byte statusbyte)
        {
            // Create Command
            ICommand command = commandFactory.getStatusCommand(motorAddress);

            // Read
            if (ReadCommand(command, motorAddress))
            {
                if (command.Response.Length > 6)
                {
                    // The Status byte is converted to byte and saved in statusbyte
                    String tmp = Convert.ToChar(command.Response[4]) +
                                    Convert.ToChar(command.Response[5]).ToString() +
                                    Convert.ToChar(command.Response[6]).ToString();

                    statusbyte = System.Byte.Parse(tmp);

                    // Return true everything ok
                    return true;
                }
            }

            // Return false sommething went wrong
            statusbyte = 0;
            return false;
        }

        /// <summary>
        /// Gets the status byte from the motor.
        /// Sends a status command to the motor and returns a status/error message from the motor.
        /// This command consists of three characters and is formatted according to the CANopen standard.
        /// The significant bit indicates an error. The bit 0 is the LSB (Least Significant Bit).
        /// x   x   x   x   x   x   x   x
        /// |   |   |   |   |   |   |   Bit 0 (LSB): OperationCompleted
        /// |   |   |   |   |   |   Bit 1:             PositionError
        /// |   |   |   |   |   Bit 2:                    In reference position
        /// |   |   |   |   Bit 3:                                     Motor ready
        /// |   |   |   Bit 4 :                                                   PositionMode
        /// |   |   Bit 5:                                                                 SpeedMode
        /// |   Bit 6:                                                                                Flag position mode active
        /// Bit 7:                                                                     Clockwise/ counterclockwise posiiton mode active
        /// </summary>
        /// <param name="selectedMotor">1 to 127</param>
        /// <param name="statusbyte">The status byte, 0 on error</param>
        /// <returns>True if OK</returns>
        public override bool GetStatusAll(int selectedMotor, out byte statusbyte)
        {
            ErrorMessage.Reset();

            try
            {
                // Generate Status Command and send it to the motor
                IStatusCommand command = commandFactory.getStatusCommand(selectedMotor);

                if (ReadCommand(command, selectedMotor) && command.Response.Length > 6)
                {
                    // The Status byte is converted to byte and saved in statusbyte
                    String tmp = Convert.ToChar(command.Response[4]) +
                                    Convert.ToChar(command.Response[5]).ToString() +
                                    Convert.ToChar(command.Response[6]).ToString();

                    statusbyte = System.Byte.Parse(tmp);

                    return true;
                }
                statusbyte = 0;
                return false;
            }
            catch
            {
                statusbyte = 0;
                ErrorMessage.setError(true, Messages.errorStatus, -1);
                return false;
            }
        }

        /// <summary>
        /// Checks if the motor has ended the travel profile and the start input is still active, called 'sitting on the stop'
        /// </summary>
        /// <param name="statusByte">The status as byte</param>
        /// <returns>true if ended and still active</returns>
        public override bool HasEndedTravelProfileAndStartInputStillActive(byte statusByte)
        {

            if (!statusByte.Equals(""))
            {
                char[] bits = System.Convert.ToString(statusByte, 2).ToCharArray();

                if (bits.Length >= 4)
                {
                    if (bits[bits.Length - 4] == '1')
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Checks if the motor has a position error detected.
        /// </summary>
        /// <param name="statusByte">The status as byte</param>
        /// <returns>true if position error</returns>
        public override bool HasPositionError(byte statusByte)
        {
            if (!statusByte.Equals(""))
            {
                char[] bits = System.Convert.ToString(statusByte, 2).ToCharArray();

                if (bits.Length >= 3)
                {
                    if (bits[bits.Length - 3] == '1')
                    {
                        return true;
                    }
                }
            }
            return false;

        }

        /// <summary>
        /// Checks if the motor is in reference position.
        /// </summary>
        /// <param name="statusByte">The status as byte</param>
        /// <returns>true if in reference position</returns>
        public override bool IsAtReferencePosition(byte statusByte)
        {
            if (!statusByte.Equals(""))
            {
                char[] bits = System.Convert.ToString(statusByte, 2).ToCharArray();

                if (bits.Length >= 2)
                {
                    if (bits[bits.Length - 2] == '1')
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Checks if the motor is ready for operation
        /// </summary>
        /// <param name="statusByte">The status as byte</param>
        /// <returns>true if motor ready</returns>
        public override bool IsMotorReady(byte statusByte)
        {
            if (!statusByte.Equals(""))
            {
                char[] bits = System.Convert.ToString(statusByte, 2).ToCharArray();

                if (bits.Length >= 1)
                {
                    if (bits[bits.Length - 1] == '1')
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Checks if the motor has position mode active.
        /// </summary>
        /// <param name="statusByte">The status as byte</param>
        /// <returns>true if position mode active</returns>
        public override bool IsPositionModeActive(byte statusByte)
        {
            if (!statusByte.Equals(""))
            {
                int number = System.Convert.ToInt32(statusByte);
                //17 -> 0001 0001
                if (number >= 0x11 && (number & 0x11) == 0x11)
                {
                    // Position Mode activated
                    return true;
                }
            }
            return false;

        }

        /// <summary>
        /// Checks if the motor is in speed mode.
        /// </summary>
        /// <param name="statusByte">The status as byte</param>
        /// <returns>true if speed mode activated</returns>
        public override bool IsSpeedModeActive(byte statusByte)
        {
            if (!statusByte.Equals(""))
            {
                int number = System.Convert.ToInt32(statusByte);
                //33 -> 0010 0001 
                if (number >= 0x21 && (number & 0x21) == 0x21)
                {
                    // Speed mode activated
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks if the motor has flag position mode active
        /// </summary>
        /// <param name="statusByte">The status as byte</param>
        /// <returns>true if flag position mode active</returns>
        public override bool IsFlagPositionModeActive(byte statusByte)
        {
            if (!statusByte.Equals(""))
            {
                int number = System.Convert.ToInt32(statusByte);
                //49 -> 0011 0001 
                if (number >= 0x31 && (number & 0x31) == 0x31)
                {
                    // Flag position mode activated
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks if the motor has clock direction mode active.
        /// </summary>
        /// <param name="statusByte">The status as byte</param>
        /// <returns>true if clock direction mode active</returns>
        public override bool IsClockDirectionModeActive(byte statusByte)
        {
            if (!statusByte.Equals(""))
            {
                int number = System.Convert.ToInt32(statusByte);
                //65 -> 0100 0001 
                if (number >= 0x41 && ((number & 0x41)) == 0x41)
                {
                    // Clock direction mode activated
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks if the motor has joystick mode active.
        /// </summary>
        /// <param name="statusByte">The status as byte</param>
        /// <returns>true if joystick mode active</returns>
        public override bool IsJoyStickModeActive(byte statusByte)
        {
            if (!statusByte.Equals(""))
            {
                int number = System.Convert.ToInt32(statusByte);
                //97 -> 0110 0001
                if (number >= 0x61 && (number & 0x61) == 0x61)
                {
                    //Joystick mode activated
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks if the motor has analogue mode active.
        /// </summary>
        /// <param name="statusByte">The status as byte</param>
        /// <returns>true if analogue mode active</returns>
        public override bool IsAnalogModeActive(byte statusByte)
        {
            if (!statusByte.Equals(""))
            {
                int number = System.Convert.ToInt32(statusByte);
                //81 -> 0101 0001
                if (number >= 0x51 && (number & 0x51) == 0x51)
                {
                    // Analog mode activated
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks if the motor has torque mode active.
        /// </summary>
        /// <param name="statusByte">The status as byte</param>
        /// <returns>true if torque mode active</returns>
        public override bool IsTorqueModeActive(byte statusByte)
        {
            if (!statusByte.Equals(""))
            {
                int number = System.Convert.ToInt32(statusByte);
                //145 -> 1001 0001
                if (number >= 0x91 && (number & 0x91) == 0x91)
                {
                    // Torque mode activated
                    return true;
                }
            }
            return false;
        }

        private void SetErrorMessage(String errorMessage)
        {
            if (this.ErrorMessage.ErrorFlag)
            {
                this.ErrorMessage.ErrorMessage = errorMessage;
            }
        }
    }
}
