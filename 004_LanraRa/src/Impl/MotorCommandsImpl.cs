/*
 * Implements the motor command API as a thin layer over CommandsImpl. Each public method asks the
 * shared CommandFactory for a command object bound to one motor address, fills its properties, and
 * hands it to the base class's WriteCommand, ReadCommand or one of the
 * ReadAndGet…ResponseFromCommand helpers. Setters return the bool from the write, and getters
 * return either the helper's parsed result or a property of the command after the read. A second
 * group reads the status register through GetStatus and tests single bits or bit patterns of the
 * resulting byte, with overloads that take a byte already read, so one read can be tested several
 * ways. The factory field is assigned only in createMotorCommand, which has to run before any
 * command method, and two paths also switch the CRC mode of the local serial port.
 */
using System;
using LanraRa.Interface;
using LanraRa.Controllers;
using Command.Factory;
using Command.Interface;
using Command.Constants;
using Command.Errors;
using LanraRa.Constants;
using IntToCharByteArray = Command.Constants.IntToCharByteArray;
using PositionType = LanraRa.Constants.PositionType;

namespace LanraRa.Impl
{
    /// <summary>
    /// The serial port settings, the shared ErrorMessage state and all read/write helpers come from
    /// CommandsImpl. This class only builds commands and interprets what comes back from them.
    /// </summary>
    public class MotorCommandsImpl : CommandsImpl, IMotorCommands
    {
        /// <summary>
        /// Assigned once in createMotorCommand and used by every method to request the command for
        /// a given motor address. It stays null until that override has run.
        /// </summary>
        private CommandFactory commandFactory;

        /// <summary>
        /// Only forwards the port settings to the base class. The factory is obtained in the
        /// createMotorCommand override, not here.
        /// </summary>
        public MotorCommandsImpl(ISerialPortSetting serialPortSettings)
            : base(serialPortSettings)
        {  }

        protected override void createMotorCommand()
        {
            // Takes the shared instance from CommandFactory.getInstance. Until this runs,
            // commandFactory is null and any command method below would throw
            // NullReferenceException.
            commandFactory = CommandFactory.getInstance();
        }

        public bool ResetPositionError(int motorAddress, bool useEncoderValue, int Position)
        {
            // Two parameters ride on the command: whether the encoder value is to be used, and an
            // explicit Position. Both are set before WriteCommand sends the command.
            IResetPositionErrorCommand command = commandFactory.getResetPositionErrorCommand(motorAddress);
            command.useEncoderValue = useEncoderValue;
            command.Position = Position;

            return WriteCommand(command, motorAddress);
        }

        public bool ResetAllSettings(int motorAddress)
        {
            // Besides the write result, the command's own ErrorMessage is inspected afterwards, so
            // a device-side error reported on the command is not lost.
            ICommand command = commandFactory.getResetAllSettingsCommand(motorAddress);
            bool referenceResult = WriteCommand(command, motorAddress);
            // If the command carries an error flag, the command is passed to SetError and false is
            // returned even when WriteCommand itself reported true. Otherwise the write result is
            // returned unchanged.
            if (command.ErrorMessage.ErrorFlag)
            {
                SetError(command);
                return false;
            }

            return referenceResult;
        }

        public string GetVersion(int motorAddress)
        {
            // The version is returned as the string produced by
            // ReadAndGetStringResponseFromCommand, with no further parsing in this class.
            IVersionCommand command = commandFactory.getVersionCommand(motorAddress);
            return ReadAndGetStringResponseFromCommand(command, motorAddress);
        }

        public string SendCommandString(int motorAddress, string commandString)
        {
            // Sends a raw command string and returns the reply. A reply other than "0" goes back
            // as is. A "0" reply becomes an empty string, and if the command starts with ":crc"
            // the local port's CRC flag is also switched to match.
            ICommandStringCommand command = commandFactory.getCommandStringCommand(motorAddress);
            command.CommandString = commandString;

            string response = WriteAndGetStringResponseFromCommand(command, motorAddress);
            // A ":crc" command whose reply is not "0" returns here, so the local CRC flag is not
            // touched in that case.
            if (response != "0")
            {
                return response;
            }
            else
            {
                //Crc an oder ausstellen
                if (commandString.StartsWith(":crc"))
                {
                    try
                    {
                        // Because of the StartsWith test, IndexOf returns 0 and the substring
                        // starts at index 4. ":crc1" yields "1", so UseCRC becomes true, while
                        // ":crc0" or ":crc2" yield false. ":crc" alone yields "", which
                        // Convert.ToInt32 rejects with FormatException.
                        int useCrc = Convert.ToInt32(commandString.Substring(commandString.IndexOf(":crc") + 4));
                        ((Command.Communicator.CRCSerialPort)serialPortSetting.GetSerialPort()).UseCRC = (useCrc == 1);
                        // After the local switch the caller gets an empty string, the same as for
                        // any other "0" reply.
                        return "";
                    }
                    catch (FormatException)
                    {
                        // A non-numeric suffix such as ":crcx" lands here. The port keeps its
                        // previous CRC setting, no error is recorded, and the caller still gets an
                        // empty string.
                        return "";
                    }
                    catch (OverflowException)
                    {
                        // A suffix outside the Int32 range is treated exactly like a non-numeric
                        // one: no change to the port and an empty result.
                        return "";
                    }
                }

                // Any other command answered with "0" also yields an empty string, so callers
                // cannot tell it apart from the ":crc" cases.
                return "";
            }
        }
        /* registers and helper
         */

        public bool SetSendStatusWhenCompleted(int motorAddress, bool sendStatus)
        {
            // The flag is stored on the command's SetSendStatus property and sent with the write.
            // The bool returned is the outcome of WriteCommand.
            ISetSendStatusCommand command = commandFactory.getSetSendStatusCommand(motorAddress);
            command.SetSendStatus = sendStatus;
            return WriteCommand(command, motorAddress);
        }

        public bool GetSendStatusWhenCompleted(int motorAddress)
        {
            // Reading uses the same command type the setter uses. The read's bool result is not
            // used, so the value returned is whatever SetSendStatus holds after the call, whether
            // or not the read succeeded.
            ISetSendStatusCommand command = commandFactory.getSetSendStatusCommand(motorAddress);
            ReadCommand(command, motorAddress);
            return command.SetSendStatus;
        }

        public int GetPosition(int motorNumber)
        {
            // The position is returned as the int produced by ReadAndGetIntResponseFromCommand. No
            // operation number is set for this query.
            ICommand command = commandFactory.getPositionCommand(motorNumber);
            return ReadAndGetIntResponseFromCommand(command, motorNumber);
        }

        public bool SetBreak(int motorNumber, double breakTime)
        {
            // The break time is a double and is set on the command's Break property before the
            // write.
            IBreakCommand command = commandFactory.getBreakCommand(motorNumber);
            command.Break = breakTime;
            return WriteCommand(command, motorNumber);
        }
        public int GetBreak(int motorNumber, int operationNumber)
        {
            // The getter returns an int from the int helper even though the setter takes a double.
            IBreakCommand command = commandFactory.getBreakCommand(motorNumber);
            // OperationNumber is set before the read so that the query refers to that operation's
            // value.
            command.OperationNumber = operationNumber;
            return ReadAndGetIntResponseFromCommand(command, motorNumber);
        }

        public bool SetRamp(int motorNumber, int ramp)
        {
            // The ramp value is an int placed on the Ramp property. It is written without an
            // operation number, unlike the getter below, which selects one.
            IRampCommand command = commandFactory.getRampCommand(motorNumber);
            command.Ramp = ramp;
            return WriteCommand(command, motorNumber);
        }


        public int GetRamp(int motorNumber, int operationNumber)
        {
            IRampCommand command = commandFactory.getRampCommand(motorNumber);
            // The operation number picks which operation's ramp is queried, and the helper's
            // parsed int is returned directly.
            command.OperationNumber = operationNumber;
            return ReadAndGetIntResponseFromCommand(command, motorNumber);
        }

        public bool SetMaxFrequency(int motorAddress, double maxFrequency)
        {
            // The maximum frequency is accepted as a double and stored on MaxFrequency, while both
            // getters return an int from the int helper.
            IMaxFrequencyCommand command = commandFactory.getMaxFrequencyCommand(motorAddress);
            command.MaxFrequency = maxFrequency;
            return WriteCommand(command, motorAddress);
        }

        public int GetMaxFrequency(int motorAddress, int operationNumber)
        {
            IMaxFrequencyCommand command = commandFactory.getMaxFrequencyCommand(motorAddress);
            // This overload selects an operation number before reading, while the overload below
            // leaves OperationNumber as the factory created it.
            command.OperationNumber = operationNumber;
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public int GetMaxFrequency(int motorAddress)
        {
            // Same command as the overload above, but without setting OperationNumber.
            IMaxFrequencyCommand command = commandFactory.getMaxFrequencyCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public int GetIO(int motorAddress)
        {
            // The IO register is read as a single int via the int helper, with no operation
            // number.
            IIOCommand command = commandFactory.getIOCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetIO(int motorAddress, int io)
        {
            // The whole IO value is written in one go through the IO property.
            IIOCommand command = commandFactory.getIOCommand(motorAddress);
            command.IO = io;
            return WriteCommand(command, motorAddress);
        }

        public bool SetInputMask(int motorAddress, int inputMask)
        {
            // The input mask reuses IIOCommand and its IO property as the carrier. Only the
            // factory method differs, and that is what decides which register the write reaches.
            IIOCommand command = commandFactory.getInputMaskCommand(motorAddress);
            command.IO = inputMask;
            return WriteCommand(command, motorAddress);
        }

        public int GetInputMask(int motorAddress)
        {
            // Reads the input mask through the same IIOCommand type, and the helper's int is
            // returned.
            IIOCommand command = commandFactory.getInputMaskCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetInputMaskEdge(int motorAddress, int inputMaskEdge)
        {
            // The input mask edge is also carried in IO, on the command built by
            // getInputMaskEdgeCommand.
            IIOCommand command = commandFactory.getInputMaskEdgeCommand(motorAddress);
            command.IO = inputMaskEdge;
            return WriteCommand(command, motorAddress);
        }

        public int GetInputMaskEdge(int motorAddress)
        {
            // Mirrors GetInputMask, but for the edge register's command.
            IIOCommand command = commandFactory.getInputMaskEdgeCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool ChooseRecord(int motorAddress, int recordNumber)
        {
            // ChooseRecord and SetRecord both fill RecordNumber on an IRecordCommand. They differ
            // only in the factory method, getChooseRecordCommand here and getRecordCommand below.
            IRecordCommand command = commandFactory.getChooseRecordCommand(motorAddress);
            command.RecordNumber = recordNumber;
            return WriteCommand(command, motorAddress);
        }

        public bool SetRecord(int motorAddress, int recordNumber)
        {
            // Same RecordNumber field as ChooseRecord, sent on the command from getRecordCommand.
            IRecordCommand command = commandFactory.getRecordCommand(motorAddress);
            command.RecordNumber = recordNumber;
            return WriteCommand(command, motorAddress);
        }

        public bool SetPlay(int motorNumber, int play)
        {
            // The play value is sent as the DeadZone of the dead-zone command, so SetPlay and
            // GetPlay both map to that one command.
            IDeadZoneCommand command = commandFactory.getDeadZoneCommand(motorNumber);
            command.DeadZone = play;
            return WriteCommand(command, motorNumber);
        }

        public int GetPlay(int motorNumber)
        {
            // Reads the dead-zone command and returns the helper's int as the play value.
            IDeadZoneCommand command = commandFactory.getDeadZoneCommand(motorNumber);
            return ReadAndGetIntResponseFromCommand(command, motorNumber);
        }

        public bool SetDebounceTime(int motorNumber, int debounceTime)
        {
            // The debounce time is an int set on DebounceTime and written directly.
            IDebounceTimeCommand command = commandFactory.getDebounceTimeCommand(motorNumber);
            command.DebounceTime = debounceTime;
            return WriteCommand(command, motorNumber);
        }

        public int GetDebounceTime(int motorNumber)
        {
            // The debounce time is read back via the int helper.
            IDebounceTimeCommand command = commandFactory.getDebounceTimeCommand(motorNumber);
            return ReadAndGetIntResponseFromCommand(command, motorNumber);
        }

        public bool SetSoftwareFilter(int motorNumber, int softwareFilter)
        {
            // The software filter value is set on the command's SoftwareFilter property before the
            // write.
            ISoftwareFilterCommand command = commandFactory.getSoftwareFilterCommand(motorNumber);
            command.SoftwareFilter = softwareFilter;
            return WriteCommand(command, motorNumber);
        }

        public int GetSoftwareFilter(int motorNumber)
        {
            // Reads the software filter setting as an int.
            ISoftwareFilterCommand command = commandFactory.getSoftwareFilterCommand(motorNumber);
            return ReadAndGetIntResponseFromCommand(command, motorNumber);
        }

        public bool SetStepMode(int motorNumber, StepMode stepMode)
        {
            // The StepMode enum value goes onto StepModeType, and turning it into a wire value is
            // left to the command.
            IStepModeCommand command = commandFactory.getStepModeCommand(motorNumber);
            command.StepModeType = stepMode;
            return WriteCommand(command, motorNumber);
        }

        public StepMode GetStepMode(int motorNumber)
        {
            // The read's bool result is ignored, and the returned StepMode is the command's
            // StepModeType after ReadCommand.
            IStepModeCommand command = commandFactory.getStepModeCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.StepModeType;
        }

        public bool SetFeedConstNum(int motorNumber, int feedConstNum)
        {
            // The feed constant numerator is written like other settings, but the result is then
            // also checked against QuestionMark.
            IFeedConstNumCommand command = commandFactory.getFeedConstNumCommand(motorNumber);
            command.FeedConstNum = feedConstNum;
            bool success = WriteCommand(command, motorNumber);
            // A set QuestionMark on the command after the write makes this method return false
            // whatever WriteCommand returned. Otherwise the write result passes through.
            if (command.QuestionMark)
            {
                return false;
            }
            return success;
        }

        public int GetFeedConstNum(int motorNumber)
        {
            IFeedConstNumCommand command = commandFactory.getFeedConstNumCommand(motorNumber);
            ReadCommand(command, motorNumber);
            // A FeedConstNum of -1 after the read is turned into 0, so callers never see -1. Any
            // other value, including 0, is returned unchanged.
            if (command.FeedConstNum == -1)
            {
                return 0;
            }
            return command.FeedConstNum;
        }

        public bool SetFeedConstDenum(int motorNumber, int feedConstDenum)
        {
            // Same QuestionMark rule as SetFeedConstNum, applied to the denominator command.
            IFeedConstDenumCommand command = commandFactory.getFeedConstDenumCommand(motorNumber);
            command.FeedConstDenum = feedConstDenum;
            bool success = WriteCommand(command, motorNumber);
            if (command.QuestionMark)
            {
                return false;
            }
            return success;
        }

        public int GetFeedConstDenum(int motorNumber)
        {
            IFeedConstDenumCommand command = commandFactory.getFeedConstDenumCommand(motorNumber);
            ReadCommand(command, motorNumber);
            // As for the numerator, -1 is turned into 0 before returning.
            if (command.FeedConstDenum == -1)
            {
                return 0;
            }
            return command.FeedConstDenum;
        }

        public bool SetGearNum(int motorNumber, int gearNum)
        {
            // Same QuestionMark rule as the feed constant setters, for the gear numerator.
            IGearNumCommand command = commandFactory.getGearNumCommand(motorNumber);
            command.GearNum = gearNum;
            bool success = WriteCommand(command, motorNumber);
            if (command.QuestionMark)
            {
                return false;
            }
            return success;
        }

        public int GetGearNum(int motorNumber)
        {
            IGearNumCommand command = commandFactory.getGearNumCommand(motorNumber);
            ReadCommand(command, motorNumber);
            // Unlike the feed constant getters, -1 becomes 1 here, not 0. For example, a read that
            // leaves GearNum at -1 returns 1.
            if (command.GearNum == -1)
            {
                return 1;
            }
            return command.GearNum;
        }

        public bool SetGearDenum(int motorNumber, int gearDenum)
        {
            // Same QuestionMark handling as SetGearNum, for the gear denominator.
            IGearDenumCommand command = commandFactory.getGearDenumCommand(motorNumber);
            command.GearDenum = gearDenum;
            bool success = WriteCommand(command, motorNumber);
            if (command.QuestionMark)
            {
                return false;
            }
            return success;
        }

        public int GetGearDenum(int motorNumber)
        {
            IGearDenumCommand command = commandFactory.getGearDenumCommand(motorNumber);
            ReadCommand(command, motorNumber);
            // -1 maps to 1 here as well, matching GetGearNum.
            if (command.GearDenum == -1)
            {
                return 1;
            }
            return command.GearDenum;
        }

        public bool SetCurrentPeak(int motorNumber, int currentPeak)
        {
            // The peak current value is set on CurrentPeak and written without any QuestionMark
            // check.
            ICurrentPeakCommand command = commandFactory.getCurrentPeakCommand(motorNumber);
            command.CurrentPeak = currentPeak;
            return WriteCommand(command, motorNumber);
        }

        public int GetCurrentPeak(int motorNumber)
        {
            ICurrentPeakCommand command = commandFactory.getCurrentPeakCommand(motorNumber);
            ReadCommand(command, motorNumber);
            // A CurrentPeak of -1 after the read is returned as 0.
            if (command.CurrentPeak == -1)
            {
                return 0;
            }
            return command.CurrentPeak;
        }

        public bool SetCurrentTime(int motorNumber, int currentTime)
        {
            // The current time value is set on CurrentTime and sent with the write.
            ICurrentTimeCommand command = commandFactory.getCurrentTimeCommand(motorNumber);
            command.CurrentTime = currentTime;
            return WriteCommand(command, motorNumber);
        }

        public int GetCurrentTime(int motorNumber)
        {
            ICurrentTimeCommand command = commandFactory.getCurrentTimeCommand(motorNumber);
            ReadCommand(command, motorNumber);
            // -1 is turned into 0, the same rule as GetCurrentPeak.
            if (command.CurrentTime == -1)
            {
                return 0;
            }
            return command.CurrentTime;
        }

        public bool SetAnalogOffset(int motorNumber, int offset)
        {
            // The analog offset is an int placed on Offset before the write.
            IAnalogOffsetCommand command = commandFactory.getAnalogOffsetCommand(motorNumber);
            command.Offset = offset;
            return WriteCommand(command, motorNumber);
        }

        public int GetAnalogOffset(int motorNumber)
        {
            // Returns Offset as the command holds it after ReadCommand, without checking whether
            // the read succeeded.
            IAnalogOffsetCommand command = commandFactory.getAnalogOffsetCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.Offset;
        }

        public bool SetAnalogAmplitude(int motorNumber, int amplitude)
        {
            // The analog amplitude is an int placed on Amplitude.
            IAnalogAmplitudeCommand command = commandFactory.getAnalogAmplitudeCommand(motorNumber);
            command.Amplitude = amplitude;
            return WriteCommand(command, motorNumber);
        }

        public int GetAnalogAmplitude(int motorNumber)
        {
            // Returns Amplitude after the read, ignoring the read's bool result.
            IAnalogAmplitudeCommand command = commandFactory.getAnalogAmplitudeCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.Amplitude;
        }

        public int GetTemperature(int motorNumber)
        {
            // The temperature is read through the plain ICommand interface and parsed by the int
            // helper.
            ICommand command = commandFactory.getTemperatureCommand(motorNumber);
            return ReadAndGetIntResponseFromCommand(command, motorNumber);
        }

        public bool SetMotorDesign(int motorNumber, MotorDesign motordesign)
        {
            // The MotorDesign enum value is set on the command's motorDesign property.
            IMotorDesignCommand command = commandFactory.getMotorDesignCommand(motorNumber);
            command.motorDesign = motordesign;
            return WriteCommand(command, motorNumber);
        }

        public MotorDesign GetMotorDesign(int motorNumber)
        {
            // The returned MotorDesign is the command's property after ReadCommand, whatever the
            // read's outcome.
            IMotorDesignCommand command = commandFactory.getMotorDesignCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.motorDesign;
        }

        public bool SetCLMotorPP(int motorNumber, int motorPP)
        {
            // The closed-loop MotorPP value is set as an int on MotorPP.
            ICLMotorPPCommand command = commandFactory.getCLMotorPPCommand(motorNumber);
            command.MotorPP = motorPP;
            return WriteCommand(command, motorNumber);
        }

        public int GetCLMotorPP(int motorNumber)
        {
            // MotorPP is read back through ReadCommand and taken from the command's property.
            ICLMotorPPCommand command = commandFactory.getCLMotorPPCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.MotorPP;
        }

        public bool SetSpeedmodeControlType(int motorNumber, SpeedmodeControlType controlType)
        {
            // The SpeedmodeControlType enum goes onto speedmodeControlType before the write.
            ISpeedmodeControlTypeCommand command = commandFactory.getSpeedmodeControlTypeCommand(motorNumber);
            command.speedmodeControlType = controlType;
            return WriteCommand(command, motorNumber);
        }

        public SpeedmodeControlType GetSpeedmodeControlType(int motorNumber)
        {
            // Returns speedmodeControlType as left on the command by ReadCommand.
            ISpeedmodeControlTypeCommand command = commandFactory.getSpeedmodeControlTypeCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.speedmodeControlType;
        }

        public bool SetEncoderType(int motorNumber, Command.Constants.EncoderType encoderType)
        {
            // The EncoderType from Command.Constants is named in full here and in the getter, so
            // the Command.Constants type is used and no other type of that name.
            IEncoderTypeCommand command = commandFactory.getEncoderTypeCommand(motorNumber);
            command.encoderType = encoderType;
            return WriteCommand(command, motorNumber);
        }

        public Command.Constants.EncoderType GetEncoderType(int motorNumber)
        {
            // Returns encoderType after ReadCommand, ignoring the read's bool.
            IEncoderTypeCommand command = commandFactory.getEncoderTypeCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.encoderType;
        }

        public bool SetCLNodeDistance(int motorNumber, int nodeDistance)
        {
            // The closed-loop node distance is set on nodeDistance before the write.
            ICLNodeDistanceCommand command = commandFactory.getCLNodeDistanceCommand(motorNumber);
            command.nodeDistance = nodeDistance;
            return WriteCommand(command, motorNumber);
        }

        public int GetCLNodeDistance(int motorNumber)
        {
            // nodeDistance is read back via ReadCommand and returned from the command.
            ICLNodeDistanceCommand command = commandFactory.getCLNodeDistanceCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.nodeDistance;
        }

        public bool SetCLPosCNTOffset(int motorNumber, int offset)
        {
            // The position counter offset is set on posCNTOffset and written.
            ICLPosCNTOffsetCommand command = commandFactory.getCLPosCNTOffsetCommand(motorNumber);
            command.posCNTOffset = offset;
            return WriteCommand(command, motorNumber);
        }

        public int GetCLPosCNTOffset(int motorNumber)
        {
            // posCNTOffset is returned after the read, whether the read succeeded or not.
            ICLPosCNTOffsetCommand command = commandFactory.getCLPosCNTOffsetCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.posCNTOffset;
        }

        public bool SetCascStart(int motorNumber, int frequency)
        {
            // The start frequency for the cascade command is an int set on Frequency.
            ICascStartCommand command = commandFactory.getCascStartCommand(motorNumber);
            command.Frequency = frequency;
            return WriteCommand(command, motorNumber);
        }

        public int GetCascStart(int motorNumber)
        {
            // The Frequency property is returned after ReadCommand.
            ICascStartCommand command = commandFactory.getCascStartCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.Frequency;
        }

        public bool SetCascStop(int motorNumber, int frequency)
        {
            // The stop command shares the Frequency property name with the start command but comes
            // from getCascStopCommand.
            ICascStopCommand command = commandFactory.getCascStopCommand(motorNumber);
            command.Frequency = frequency;
            return WriteCommand(command, motorNumber);
        }

        public int GetCascStop(int motorNumber)
        {
            // Returns the stop command's Frequency after reading.
            ICascStopCommand command = commandFactory.getCascStopCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.Frequency;
        }

        public bool GetCascIsEnabled(int motorAddress)
        {
            // Read-only: there is no setter for this flag, only Enabled read after ReadCommand.
            ICascIsEnabledCommand command = commandFactory.getCascIsEnabledCommand(motorAddress);
            ReadCommand(command, motorAddress);
            return command.Enabled;
        }

        public bool SetHallMode(int motorNumber, int hallMode)
        {
            // The hall mode is an int placed on hallMode before the write.
            IHallModeCommand command = commandFactory.getHallModeCommand(motorNumber);
            command.hallMode = hallMode;
            return WriteCommand(command, motorNumber);
        }

        public int GetHallMode(int motorNumber)
        {
            // hallMode is returned after ReadCommand.
            IHallModeCommand command = commandFactory.getHallModeCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.hallMode;
        }

        public bool SetMotorID(int motorNumber, int motorID)
        {
            // The motor ID is set on MotorID and written to the motor at motorNumber.
            IMotorIDCommand command = commandFactory.getMotorIDCommand(motorNumber);
            command.MotorID = motorID;
            return WriteCommand(command, motorNumber);
        }

        public int GetMotorID(int motorNumber)
        {
            // MotorID is returned from the command after the read.
            IMotorIDCommand command = commandFactory.getMotorIDCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.MotorID;
        }

        public bool SetClockInterpolated(int motorNumber, int gradient)
        {
            // The gradient value is set on the clock-interpolated command's Gradient property.
            IClockInterpolatedCommand command = commandFactory.getClockInterpolatedCommand(motorNumber);
            command.Gradient = gradient;
            return WriteCommand(command, motorNumber);
        }

        public int GetClockInterpolated(int motorNumber)
        {
            // Gradient is returned after ReadCommand, ignoring its bool.
            IClockInterpolatedCommand command = commandFactory.getClockInterpolatedCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.Gradient;
        }

        public bool SetInput1Selection(int motorNumber, InputSelection function)
        {
            // Each of the eight inputs has its own command interface and factory method, and the
            // InputSelection enum rides in inputSelection on each of them. The eight setter/getter
            // pairs differ only in which factory method they call.
            IInput1SelectionCommand command = commandFactory.getInput1SelectionCommand(motorNumber);
            command.inputSelection = function;
            return WriteCommand(command, motorNumber);
        }

        public InputSelection GetInput1Selection(int motorNumber)
        {
            // Returns inputSelection after ReadCommand, whatever the read's outcome.
            IInput1SelectionCommand command = commandFactory.getInput1SelectionCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.inputSelection;
        }

        public bool SetInput2Selection(int motorNumber, InputSelection function)
        {
            // Input 2, built by getInput2SelectionCommand, follows the input 1 pattern.
            IInput2SelectionCommand command = commandFactory.getInput2SelectionCommand(motorNumber);
            command.inputSelection = function;
            return WriteCommand(command, motorNumber);
        }

        public InputSelection GetInput2Selection(int motorNumber)
        {
            // Input 2 read-back, same pattern as GetInput1Selection.
            IInput2SelectionCommand command = commandFactory.getInput2SelectionCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.inputSelection;
        }

        public bool SetInput3Selection(int motorNumber, InputSelection function)
        {
            // Input 3, same pattern as input 1.
            IInput3SelectionCommand command = commandFactory.getInput3SelectionCommand(motorNumber);
            command.inputSelection = function;
            return WriteCommand(command, motorNumber);
        }

        public InputSelection GetInput3Selection(int motorNumber)
        {
            // Input 3 read-back.
            IInput3SelectionCommand command = commandFactory.getInput3SelectionCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.inputSelection;
        }

        public bool SetInput4Selection(int motorNumber, InputSelection function)
        {
            // Input 4, same pattern as input 1.
            IInput4SelectionCommand command = commandFactory.getInput4SelectionCommand(motorNumber);
            command.inputSelection = function;
            return WriteCommand(command, motorNumber);
        }

        public InputSelection GetInput4Selection(int motorNumber)
        {
            // Input 4 read-back.
            IInput4SelectionCommand command = commandFactory.getInput4SelectionCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.inputSelection;
        }

        public bool SetInput5Selection(int motorNumber, InputSelection function)
        {
            // Input 5, same pattern as input 1.
            IInput5SelectionCommand command = commandFactory.getInput5SelectionCommand(motorNumber);
            command.inputSelection = function;
            return WriteCommand(command, motorNumber);
        }

        public InputSelection GetInput5Selection(int motorNumber)
        {
            // Input 5 read-back.
            IInput5SelectionCommand command = commandFactory.getInput5SelectionCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.inputSelection;
        }

        public bool SetInput6Selection(int motorNumber, InputSelection function)
        {
            // Input 6, same pattern as input 1.
            IInput6SelectionCommand command = commandFactory.getInput6SelectionCommand(motorNumber);
            command.inputSelection = function;
            return WriteCommand(command, motorNumber);
        }

        public InputSelection GetInput6Selection(int motorNumber)
        {
            // Input 6 read-back.
            IInput6SelectionCommand command = commandFactory.getInput6SelectionCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.inputSelection;
        }

        public bool SetInput7Selection(int motorNumber, InputSelection function)
        {
            // Input 7, same pattern as input 1.
            IInput7SelectionCommand command = commandFactory.getInput7SelectionCommand(motorNumber);
            command.inputSelection = function;
            return WriteCommand(command, motorNumber);
        }

        public InputSelection GetInput7Selection(int motorNumber)
        {
            // Input 7 read-back.
            IInput7SelectionCommand command = commandFactory.getInput7SelectionCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.inputSelection;
        }

        public bool SetInput8Selection(int motorNumber, InputSelection function)
        {
            // Input 8, same pattern as input 1.
            IInput8SelectionCommand command = commandFactory.getInput8SelectionCommand(motorNumber);
            command.inputSelection = function;
            return WriteCommand(command, motorNumber);
        }

        public InputSelection GetInput8Selection(int motorNumber)
        {
            // Input 8 read-back.
            IInput8SelectionCommand command = commandFactory.getInput8SelectionCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.inputSelection;
        }

        public bool SetOutput1Selection(int motorNumber, OutputSelection function)
        {
            // The outputs mirror the inputs: one command interface and factory method per output,
            // with the OutputSelection enum carried in outputSelection.
            IOutput1SelectionCommand command = commandFactory.getOutput1SelectionCommand(motorNumber);
            command.outputSelection = function;
            return WriteCommand(command, motorNumber);
        }

        public OutputSelection GetOutput1Selection(int motorNumber)
        {
            // Returns outputSelection after ReadCommand, without checking its result.
            IOutput1SelectionCommand command = commandFactory.getOutput1SelectionCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.outputSelection;
        }

        public bool SetOutput2Selection(int motorNumber, OutputSelection function)
        {
            // Output 2, same pattern as output 1.
            IOutput2SelectionCommand command = commandFactory.getOutput2SelectionCommand(motorNumber);
            command.outputSelection = function;
            return WriteCommand(command, motorNumber);
        }

        public OutputSelection GetOutput2Selection(int motorNumber)
        {
            // Output 2 read-back.
            IOutput2SelectionCommand command = commandFactory.getOutput2SelectionCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.outputSelection;
        }

        public bool SetOutput3Selection(int motorNumber, OutputSelection function)
        {
            // Output 3, same pattern as output 1.
            IOutput3SelectionCommand command = commandFactory.getOutput3SelectionCommand(motorNumber);
            command.outputSelection = function;
            return WriteCommand(command, motorNumber);
        }

        public OutputSelection GetOutput3Selection(int motorNumber)
        {
            // Output 3 read-back.
            IOutput3SelectionCommand command = commandFactory.getOutput3SelectionCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.outputSelection;
        }

        public bool SetOutput4Selection(int motorNumber, OutputSelection function)
        {
            // Output 4, same pattern as output 1.
            IOutput4SelectionCommand command = commandFactory.getOutput4SelectionCommand(motorNumber);
            command.outputSelection = function;
            return WriteCommand(command, motorNumber);
        }

        public OutputSelection GetOutput4Selection(int motorNumber)
        {
            // Output 4 read-back.
            IOutput4SelectionCommand command = commandFactory.getOutput4SelectionCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.outputSelection;
        }

        public bool SetOutput5Selection(int motorNumber, OutputSelection function)
        {
            // Output 5, same pattern as output 1.
            IOutput5SelectionCommand command = commandFactory.getOutput5SelectionCommand(motorNumber);
            command.outputSelection = function;
            return WriteCommand(command, motorNumber);
        }

        public OutputSelection GetOutput5Selection(int motorNumber)
        {
            // Output 5 read-back.
            IOutput5SelectionCommand command = commandFactory.getOutput5SelectionCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.outputSelection;
        }

        public bool SetOutput6Selection(int motorNumber, OutputSelection function)
        {
            // Output 6, same pattern as output 1.
            IOutput6SelectionCommand command = commandFactory.getOutput6SelectionCommand(motorNumber);
            command.outputSelection = function;
            return WriteCommand(command, motorNumber);
        }

        public OutputSelection GetOutput6Selection(int motorNumber)
        {
            // Output 6 read-back.
            IOutput6SelectionCommand command = commandFactory.getOutput6SelectionCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.outputSelection;
        }

        public bool SetOutput7Selection(int motorNumber, OutputSelection function)
        {
            // Output 7, same pattern as output 1.
            IOutput7SelectionCommand command = commandFactory.getOutput7SelectionCommand(motorNumber);
            command.outputSelection = function;
            return WriteCommand(command, motorNumber);
        }

        public OutputSelection GetOutput7Selection(int motorNumber)
        {
            // Output 7 read-back.
            IOutput7SelectionCommand command = commandFactory.getOutput7SelectionCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.outputSelection;
        }

        public bool SetOutput8Selection(int motorNumber, OutputSelection function)
        {
            // Output 8, same pattern as output 1.
            IOutput8SelectionCommand command = commandFactory.getOutput8SelectionCommand(motorNumber);
            command.outputSelection = function;
            return WriteCommand(command, motorNumber);
        }

        public OutputSelection GetOutput8Selection(int motorNumber)
        {
            // Output 8 read-back.
            IOutput8SelectionCommand command = commandFactory.getOutput8SelectionCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.outputSelection;
        }

        public bool SetMotorAddress(int motorNumber, int newMotorNumber)
        {
            // The command is built for, and written to, the motor's current address. The target
            // address travels in NewMotorAdress.
            IAddressCommand command = commandFactory.getMotorAddressCommand(motorNumber);
            command.NewMotorAdress = newMotorNumber;

            return WriteCommand(command, motorNumber);
        }

        public int GetMotorAddress(int selectedMotor)
        {
            IAddressCommand command = commandFactory.getMotorAddressCommand(selectedMotor);

            // Unlike most getters here, the read result is checked. A failed read returns 0
            // instead of the command's property, so 0 also stands for a failed read.
            if (ReadCommand(command, selectedMotor))
            {
                return command.NewMotorAdress;
            }
            return 0;
        }

        public int GetErrorAddress(int motorAddress)
        {
            // Reads through the error command with no ErrorAddress set, returning the helper's
            // int.
            ICommand command = commandFactory.getErrorCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public int GetError(int motorAddress, int errorAddress)
        {
            IErrorCommand command = commandFactory.getErrorCommand(motorAddress);
            // Same factory method as GetErrorAddress, but with ErrorAddress set, so the read
            // queries that entry.
            command.ErrorAddress = errorAddress;
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetEnableAutoCorrect(int motorAddress, string recordNumber, bool autoCorrect)
        {
            IEnableAutoCorrectionCommand command = commandFactory.getEnableAutoCorrectionCommand(motorAddress);
            // With autoCorrect true the record number string is passed through unchanged. With
            // false, RecordNumber is set to null and the given recordNumber is ignored.
            if (autoCorrect)
            {
                command.RecordNumber = recordNumber;
            }
            else
            {
                command.RecordNumber = null;
            }
            return WriteCommand(command, motorAddress);
        }

        public int GetEnableAutoCorrect(int motorAddress)
        {
            // Reads the same auto-correction command and returns the helper's int.
            IEnableAutoCorrectionCommand command = commandFactory.getEnableAutoCorrectionCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetSwingOutTime(int motorAddress, int swingOutTime)
        {
            // The swing-out time is an int placed on SwingOutTime.
            ISwingOutTimeCommand command = commandFactory.getSwingOutTimeCommand(motorAddress);
            command.SwingOutTime = swingOutTime;
            return WriteCommand(command, motorAddress);
        }

        public int GetSwingOutTime(int motorAddress)
        {
            ISwingOutTimeCommand command = commandFactory.getSwingOutTimeCommand(motorAddress);
            // The helper's int result is discarded, and the value returned is SwingOutTime from
            // the command after the read.
            ReadAndGetIntResponseFromCommand(command, motorAddress);
            return command.SwingOutTime;
        }

        public bool SetNextOperation(int motorAddress, int nextRecord)
        {
            INextOperationCommand command = commandFactory.getNextOperationCommand(motorAddress);
            // The next record number travels in OperationNumber, the same property the getter
            // below uses to select which operation is queried.
            command.OperationNumber = nextRecord;
            return WriteCommand(command, motorAddress);
        }

        public int GetNextOperation(int motorAddress, int recordNumber)
        {
            INextOperationCommand command = commandFactory.getNextOperationCommand(motorAddress);
            // Here OperationNumber names the record whose next operation is asked for, and the
            // helper's int is returned.
            command.OperationNumber = recordNumber;
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetPhaseCurrent(int motorNumber, int phaseCurrent)
        {
            // The phase current is set on PhaseCurrent and written.
            IPhaseCurrentCommand command = commandFactory.getPhaseCurrentCommand(motorNumber);
            command.PhaseCurrent = phaseCurrent;
            return WriteCommand(command, motorNumber);
        }

        public int GetPhaseCurrent(int motorNumber)
        {
            // Phase current is read back through the int helper.
            IPhaseCurrentCommand command = commandFactory.getPhaseCurrentCommand(motorNumber);
            return ReadAndGetIntResponseFromCommand(command, motorNumber);
        }

        public bool SetCurrentReduction(int motorNumber, int currentReduction)
        {
            // The reduction value goes onto the CurrentReductions property.
            ICurrentReductionCommand command = commandFactory.getCurrentReductionCommand(motorNumber);
            command.CurrentReductions = currentReduction;
            return WriteCommand(command, motorNumber);
        }

        public int GetCurrentReduction(int motorNumber)
        {
            // Current reduction is read back as the helper's int.
            ICurrentReductionCommand command = commandFactory.getCurrentReductionCommand(motorNumber);
            return ReadAndGetIntResponseFromCommand(command, motorNumber);
        }

        public bool SetLimitSwitchBehavior(int motorNumber, ReferenceRunBehaviors refBehaviorsInternal, NormalRunBehaviors norBahaviorsInternal, ReferenceRunBehaviors refBehaviorsExternal, NormalRunBehaviors norBahaviorsExternal)
        {
            // The four behaviour objects are packed into one register value by turning each byte
            // array into an int with ByteArrayToInt and adding the four ints. Adding gives the
            // same result as a bitwise OR only when no two of the four ints have a set bit in
            // common.
            int limitSwitchBehavior = 0;
            limitSwitchBehavior += IntToCharByteArray.ByteArrayToInt(refBehaviorsInternal.Behaviors);
            limitSwitchBehavior += IntToCharByteArray.ByteArrayToInt(norBahaviorsInternal.Behaviors);
            limitSwitchBehavior += IntToCharByteArray.ByteArrayToInt(refBehaviorsExternal.Behaviors);
            limitSwitchBehavior += IntToCharByteArray.ByteArrayToInt(norBahaviorsExternal.Behaviors);


            // The combined int is sent as a single LimitSwitchBehavior value in one write.
            ILimitSwitchBehaviorCommand command = commandFactory.getLimitSwitchBehaviorCommand(motorNumber);
            command.LimitSwitchBehavior = limitSwitchBehavior;
            return WriteCommand(command, motorNumber);

        }

        public bool GetLimitSwitchBehavior(int motorNumber, out ReferenceRunBehaviors refBehaviorsInternal, out NormalRunBehaviors norBahaviorsInternal, out ReferenceRunBehaviors refBehaviorsExternal, out NormalRunBehaviors norBahaviorsExternal)
        {
            ILimitSwitchBehaviorCommand command = commandFactory.getLimitSwitchBehaviorCommand(motorNumber);
            // The read result is kept and returned at the end, and the single register value is
            // then split into four behaviour objects.
            bool success = ReadCommand(command, motorNumber);

            // All four out values are decoded from the same LimitSwitchBehavior int, each by its
            // own static decoder. They are assigned even when the read failed, since C# requires
            // every out parameter to be set before returning.
            refBehaviorsInternal = InternalReferenceRunBehaviors.getReferenceRunBehaviors(command.LimitSwitchBehavior);
            norBahaviorsInternal = InternalNormalRunBehaviors.getNormalRunBehaviors(command.LimitSwitchBehavior);
            refBehaviorsExternal = ExternalReferenceRunBehaviors.getReferenceRunBehaviors(command.LimitSwitchBehavior);
            norBahaviorsExternal = ExternalNormalRunBehaviors.getNormalRunBehaviors(command.LimitSwitchBehavior);
            return success;
        }

        public bool SetReverseClearance(int motorNumber, int reverseClearance)
        {
            // The reverse clearance is an int set on ReverseClearance.
            IReverseClearanceCommand command = commandFactory.getReverseClearanceCommand(motorNumber);
            command.ReverseClearance = reverseClearance;
            return WriteCommand(command, motorNumber);
        }

        public int GetReverseClearance(int motorNumber)
        {
            // Reverse clearance is read back via the int helper.
            IReverseClearanceCommand command = commandFactory.getReverseClearanceCommand(motorNumber);
            return ReadAndGetIntResponseFromCommand(command, motorNumber);
        }

        public bool SetAnalogueMin(int motorAdress, double analogueMin)
        {
            // Analogue minimum and maximum share IAnalogueCommand and its double AnalogueValue.
            // The factory method decides which limit is addressed.
            IAnalogueCommand command = commandFactory.getAnalogueMinCommand(motorAdress);
            command.AnalogueValue = analogueMin;
            return WriteCommand(command, motorAdress);
        }

        public double GetAnalogueMin(int motorAdress)
        {
            // Returns AnalogueValue as a double after ReadCommand, without checking the read.
            IAnalogueCommand command = commandFactory.getAnalogueMinCommand(motorAdress);
            ReadCommand(command, motorAdress);
            return command.AnalogueValue;
        }

        public bool SetAngelDeviationMax(int motorAddress, int deviation)
        {
            // The maximum angle deviation is set on Deviation and written.
            IAngelDeviationCommand command = commandFactory.getAngelDeviationMaxCommand(motorAddress);
            command.Deviation = deviation;
            return WriteCommand(command, motorAddress);
        }

        public int GetAngelDeviationMax(int motorAddress)
        {
            // Deviation is returned from the command after the read.
            IAngelDeviationCommand command = commandFactory.getAngelDeviationMaxCommand(motorAddress);
            ReadCommand(command, motorAddress);
            return command.Deviation;
        }

        public bool SetAnalogueMax(int motorAdress, double analogueMax)
        {
            // Same command type as SetAnalogueMin, but built by getAnalogueMaxCommand.
            IAnalogueCommand command = commandFactory.getAnalogueMaxCommand(motorAdress);
            command.AnalogueValue = analogueMax;
            return WriteCommand(command, motorAdress);
        }

        public double GetAnalogueMax(int motorAdress)
        {
            // Returns the maximum's AnalogueValue after ReadCommand.
            IAnalogueCommand command = commandFactory.getAnalogueMaxCommand(motorAdress);
            ReadCommand(command, motorAdress);
            return command.AnalogueValue;
        }

        public bool SetPositionType(int motorNumber, byte[] position)
        {
            // This overload sends a ready-made byte array as PositionMode, unchanged.
            IPositionModeCommand command = commandFactory.getPositionModeCommand(motorNumber);
            command.PositionMode = position;
            return WriteCommand(command, motorNumber);
        }

        public bool SetPositionType(int motorNumber, IOperationType positionType)
        {
            // This overload lets the operation type produce the byte array through
            // OperationType(), then writes it like the raw overload.
            IPositionModeCommand command = commandFactory.getPositionModeCommand(motorNumber);
            command.PositionMode = positionType.OperationType();
            return WriteCommand(command, motorNumber);
        }

        public IOperationType GetPositionType(int motorNumber, int operationNumber)
        {
            // Starts as null, so a failed mapping returns null to the caller.
            IOperationType positionType = null;
            IPositionModeCommand command = commandFactory.getPositionModeCommand(motorNumber);
            // The operation number is set first, so the int read back belongs to that operation.
            command.OperationNumber = operationNumber;
            int response = ReadAndGetIntResponseFromCommand(command, motorNumber);
            // PositionType.getPositionType maps the int read back to an IOperationType.
            positionType = PositionType.getPositionType(response);
            // When the mapping gives null, a new error carrying the operation number in its
            // formatted message is placed in the base ErrorMessage, and the null result is still
            // returned.
            if (positionType == null)
            {
                base.ErrorMessage =
                    Command.Errors.Error.createError(true, String.Format(Messages.errorGetPositionType, operationNumber), -1,
                        Supportlog, new System.Diagnostics.StackTrace(true));
            }
            return positionType;
        }

        public bool SetSteps(int motorNumber, int steps)
        {
            // The step count is set on Steps and written without an operation number.
            IStepsCommand command = commandFactory.getStepsCommand(motorNumber);
            command.Steps = steps;
            return WriteCommand(command, motorNumber);
        }

        public int GetSteps(int motorNumber, int operationNumber)
        {
            // OperationNumber chooses the operation whose step count is read back.
            IStepsCommand command = commandFactory.getStepsCommand(motorNumber);
            command.OperationNumber = operationNumber;
            return ReadAndGetIntResponseFromCommand(command, motorNumber);
        }

        public bool SetStartFrequency(int motorNumber, double startFrequency)
        {
            // The start frequency is sent as a double.
            IStartFrequencyCommand command = commandFactory.getStartFrequencyCommand(motorNumber);
            command.StartFrequency = startFrequency;
            return WriteCommand(command, motorNumber);
        }

        public double GetStartFrequency(int motorNumber, int operationNumber)
        {
            // The value is read as an int through the int helper and widened to double on return,
            // so any fractional part comes back as the helper parsed it.
            IStartFrequencyCommand command = commandFactory.getStartFrequencyCommand(motorNumber);
            command.OperationNumber = operationNumber;
            return ReadAndGetIntResponseFromCommand(command, motorNumber);
        }

        public bool SetMaxFrequency2(int motorNumber, int maxFrequency2)
        {
            // MaxFrequency2 reuses IMaxFrequencyCommand, and the int argument is widened into the
            // double MaxFrequency property.
            IMaxFrequencyCommand command = commandFactory.getMaxFrequency2Command(motorNumber);
            command.MaxFrequency = maxFrequency2;
            return WriteCommand(command, motorNumber);
        }

        public int GetMaxFrequency2(int motorNumber, int operationNumber)
        {
            // Only OperationNumber is needed here, and it is available on the ICommand interface
            // itself, so no specific command type is named.
            ICommand command = commandFactory.getMaxFrequency2Command(motorNumber);
            command.OperationNumber = operationNumber;
            return ReadAndGetIntResponseFromCommand(command, motorNumber);
        }

        public bool SetSuppressResponse(int motorNumber, int suppress)
        {
            // The suppress value is an int set on Suppress. There is no matching getter in this
            // class.
            ISuppressResponseCommand command = commandFactory.getSuppressResponseCommand(motorNumber);
            command.Suppress = suppress;
            return WriteCommand(command, motorNumber);
        }

        public bool SetRotationMode(int motorNumber, RotationDirectionMode rotationDirectionMode)
        {
            // The RotationDirectionMode enum is set on RotationMode.
            IRotationModeCommand command = commandFactory.getRotationModeCommand(motorNumber);
            command.RotationMode = rotationDirectionMode;
            return WriteCommand(command, motorNumber);
        }

        public RotationDirectionMode GetRotationMode(int motorNumber)
        {
            // Returns RotationMode from the command after ReadCommand, ignoring its bool.
            IRotationModeCommand command = commandFactory.getRotationModeCommand(motorNumber);
            ReadCommand(command, motorNumber);
            return command.RotationMode;
        }

        public bool SetDirection(int motorNumber, DirectionMode direction)
        {
            // The direction uses the command from getRotationDirectionCommand and carries a
            // DirectionMode in DirectionType.
            IDirectionCommand command = commandFactory.getRotationDirectionCommand(motorNumber);
            command.DirectionType = direction;
            return WriteCommand(command, motorNumber);
        }


        public DirectionMode GetDirection(int motorNumber, int operationNumber)
        {
            // The operation number selects which operation's direction is read.
            IDirectionCommand command = commandFactory.getRotationDirectionCommand(motorNumber);
            command.OperationNumber = operationNumber;
            // The helper's int result is discarded, and the DirectionMode comes from DirectionType
            // on the command after the read.
            ReadAndGetIntResponseFromCommand(command, motorNumber);
            return command.DirectionType;
        }

        public bool SetDirectionReverse(int motorNumber, bool directionReverse)
        {
            // The reverse flag is a bool set on ReverseDirection.
            IReverseDirectionCommand command = commandFactory.getReverseRotationDirectionCommand(motorNumber);
            command.ReverseDirection = directionReverse;
            return WriteCommand(command, motorNumber);
        }

        public bool GetDirectionReverse(int motorNumber, int operationNumber)
        {
            // The operation number is set before ReadCommand, and ReverseDirection is then
            // returned without checking the read.
            IReverseDirectionCommand command = commandFactory.getReverseRotationDirectionCommand(motorNumber);
            command.OperationNumber = operationNumber;
            ReadCommand(command, motorNumber);
            return command.ReverseDirection;
        }

        public bool SetEncoderDirection(int motorAddress, bool encoderDirection)
        {
            // The encoder direction is a bool carried in EncoderDirection.
            IEncoderDirectionCommand command = commandFactory.getEncoderDirectionCommand(motorAddress);
            command.EncoderDirection = encoderDirection;
            return WriteCommand(command, motorAddress);
        }

        public bool GetEncoderDirection(int motorAddress)
        {
            // Returns EncoderDirection after ReadCommand.
            IEncoderDirectionCommand command = commandFactory.getEncoderDirectionCommand(motorAddress);
            ReadCommand(command, motorAddress);
            return command.EncoderDirection;
        }

        public int GetEncoderRotary(int motorAddress)
        {
            // Read-only value: EncoderRotary is returned after ReadCommand, and there is no
            // setter.
            IEncoderRotaryCommand command = commandFactory.getEncoderRotaryCommand(motorAddress);
            ReadCommand(command, motorAddress);
            return command.EncoderRotary;
        }

        public bool SetRampType(int motorNumber, IRampType rampType)
        {
            // The ramp type's byte array is turned into an int and mapped through
            // RampTypeValue.getRampType before it is stored on the command. The byte array is
            // never sent directly.
            IRampTypeCommand command = commandFactory.getRampTypeCommand(motorNumber);
            // Both type names are written in full with the Command.Constants prefix here, while
            // the getter below uses RampTypeValue unqualified.
            command.RampType = Command.Constants.RampTypeValue.getRampType(Command.Constants.IntToCharByteArray.ByteArrayToInt(rampType.RampType));
            return WriteCommand(command, motorNumber);
        }

        public IRampType GetRampType(int motorNumber, int operationNumber, IOperationType operationType)
        {
            // Starts as null and is returned as null when the device answers with a question mark
            // or the mapping fails.
            IRampType rampType = null;
            IRampTypeCommand command = commandFactory.getRampTypeCommand(motorNumber);
            command.OperationNumber = operationNumber;
            int response = ReadAndGetIntResponseFromCommand(command, motorNumber);
            // A set QuestionMark skips the mapping and returns null without setting any error.
            // Only a reply without it is mapped.
            if (!command.QuestionMark)
            {
                // The int read back is mapped by RampTypeValue.getRampType, and the caller's
                // operation type then builds the IRampType, so the result depends on both.
                rampType = operationType.createRampType(RampTypeValue.getRampType(response));
                // If the operation type cannot create a ramp type for that value, a new error is
                // stored in the base ErrorMessage and null is returned.
                if (rampType == null)
                {
                    base.ErrorMessage =
                        Command.Errors.Error.createError(true, Messages.errorGetRampType, -1,
                            Supportlog, new System.Diagnostics.StackTrace(true));
                }
            }
            return rampType;
        }

        public bool SetJerk(int motorNumber, int jerk)
        {
            // The jerk value is an int set on Jerk.
            IJerkCommand command = commandFactory.getJerkCommand(motorNumber);
            command.Jerk = jerk;
            return WriteCommand(command, motorNumber);
        }

        public int GetJerk(int motorNumber, int operationNumber)
        {
            IJerkCommand command = commandFactory.getJerkCommand(motorNumber);
            command.OperationNumber = operationNumber;
            // As with the brake and quick-stop getters below, the helper's int is discarded and
            // the command's property is returned.
            ReadAndGetIntResponseFromCommand(command, motorNumber);
            return command.Jerk;
        }

        public bool SetBrakeRamp(int motorNumber, int rampBrake)
        {
            // The brake ramp reuses IRampCommand, on the command from getBrakeRampCommand.
            IRampCommand command = commandFactory.getBrakeRampCommand(motorNumber);
            command.Ramp = rampBrake;
            return WriteCommand(command, motorNumber);
        }

        public int GetBrakeRamp(int motorNumber, int operationNumber)
        {
            IRampCommand command = commandFactory.getBrakeRampCommand(motorNumber);
            command.OperationNumber = operationNumber;
            // The helper's int is discarded, and Ramp is returned from the command after the read.
            ReadAndGetIntResponseFromCommand(command, motorNumber);
            return command.Ramp;
        }

        public bool SetBrakeJerk(int motorNumber, int jerkBrake)
        {
            // The brake jerk reuses IJerkCommand, on the command from getBrakeJerkCommand.
            IJerkCommand command = commandFactory.getBrakeJerkCommand(motorNumber);
            command.Jerk = jerkBrake;
            return WriteCommand(command, motorNumber);
        }

        public int GetBrakeJerk(int motorNumber, int operationNumber)
        {
            IJerkCommand command = commandFactory.getBrakeJerkCommand(motorNumber);
            command.OperationNumber = operationNumber;
            // Jerk is returned from the brake jerk command after the read, not the helper's
            // result.
            ReadAndGetIntResponseFromCommand(command, motorNumber);
            return command.Jerk;
        }

        public bool SetQuickStoppRamp(int motorNumber, int rampQuickStopp)
        {
            // The quick-stop ramp reuses IRampCommand, and its getter takes no operation number.
            IRampCommand command = commandFactory.getQuickStoppRampCommand(motorNumber);
            command.Ramp = rampQuickStopp;
            return WriteCommand(command, motorNumber);
        }

        public int GetQuickStoppRamp(int motorNumber)
        {
            IRampCommand command = commandFactory.getQuickStoppRampCommand(motorNumber);
            // Ramp is returned from the command after the read, with the helper's int unused.
            ReadAndGetIntResponseFromCommand(command, motorNumber);
            return command.Ramp;
        }

        public bool SetRepeat(int motorAddress, int repeats)
        {
            // The repeat count is set on Repeat and written.
            IRepeatCommand command = commandFactory.getRepeatCommand(motorAddress);
            command.Repeat = repeats;
            return WriteCommand(command, motorAddress);
        }

        public int GetRepeat(int motorAddress, int operationNumber)
        {
            // The operation number selects which operation's repeat count is read.
            IRepeatCommand command = commandFactory.getRepeatCommand(motorAddress);
            command.OperationNumber = operationNumber;
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /* Writable Commands
         */

        public bool StartTravelProfile(int motorAddress)
        {
            // A parameterless command: nothing is set on it before the write.
            ICommand command = commandFactory.getStartTravelProfileCommand(motorAddress);
            return WriteCommand(command, motorAddress);
        }

        public bool StopTravelProfile(int motorAddress)
        {
            // StopTravelProfile and QuickStopTravelProfile send the same command type and differ
            // only in StopType, 1 here and 0 in the quick variant.
            IStopTravelProfileCommand command = commandFactory.getStopTravelProfileCommand(motorAddress);
            command.StopType = 1;
            return WriteCommand(command, motorAddress);
        }

        public bool QuickStopTravelProfile(int motorAddress)
        {
            // StopType 0 gives the quick-stop variant of the same command.
            IStopTravelProfileCommand command = commandFactory.getStopTravelProfileCommand(motorAddress);
            command.StopType = 0;
            return WriteCommand(command, motorAddress);
        }

        public bool IncreaseFrequency(int motorAddress)
        {
            // A parameterless command, sent as the factory builds it.
            ICommand command = commandFactory.getIncreaseFrequencyCommand(motorAddress);
            return WriteCommand(command, motorAddress);
        }

        public bool DecreaseFrequency(int motorAddress)
        {
            // A parameterless command, the decrease counterpart of IncreaseFrequency.
            ICommand command = commandFactory.getDecreaseFrequencyCommand(motorAddress);
            return WriteCommand(command, motorAddress);
        }

        public bool TriggerOn(int motorAddress)
        {
            // A parameterless command built by getTriggerCommand.
            ICommand command = commandFactory.getTriggerCommand(motorAddress);
            return WriteCommand(command, motorAddress);
        }

        public bool SetReferenzfahrt(int motorAddress)
        {
            // Sends the command the factory builds with getModus8Command. No parameter is set on
            // it.
            ICommand command = commandFactory.getModus8Command(motorAddress);
            return WriteCommand(command, motorAddress);
        }

        public bool SetKalibrierModus(int motorAddress)
        {
            // A parameterless command built by getKalibrierModusCommand.
            ICommand command = commandFactory.getKalibrierModusCommand(motorAddress);
            return WriteCommand(command, motorAddress);
        }

        /* registers and helper for closed loop
         */

        public bool SetClosedLoop(int motorAddress, int value)
        {
            // The enable value is passed as an int on Enable, not as a bool.
            ICLEnableCommand command = commandFactory.getCLEnableCommand(motorAddress);
            command.Enable = value;

            return WriteCommand(command, motorAddress);
        }

        public int GetClosedLoop(int motorAddress)
        {
            // Returns Enable as an int after ReadCommand, ignoring its bool.
            ICLEnableCommand command = commandFactory.getCLEnableCommand(motorAddress);
            ReadCommand(command, motorAddress);
            return command.Enable;
        }

        public bool GetCLIsEnabled(int motorAddress)
        {
            // A separate read-only command whose Enable is a bool, unlike the int setting used by
            // SetClosedLoop and GetClosedLoop.
            ICLIsEnabledCommand command = commandFactory.getCLIsEnabledCommand(motorAddress);
            ReadCommand(command, motorAddress);
            return command.Enable;
        }

        public bool SetClosedLoopLoadAngle(int motorAddress, int number, int value)
        {
            // The number goes into OperationNumber and selects which load-angle entry is written.
            // Both fields must be set before the write.
            ICLLoadAngleCommand command = commandFactory.getCLLoadAngleCommand(motorAddress);
            command.OperationNumber = number;
            command.LoadAngle = value;

            return WriteCommand(command, motorAddress);
        }

        public int GetClosedLoopLoadAngle(int motorAddress, int number)
        {
            ICLLoadAngleCommand command = commandFactory.getCLLoadAngleCommand(motorAddress);
            // The same number selects which load-angle entry is read, and the helper's int is
            // returned.
            command.OperationNumber = number;
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }


        public OlaTripel GetClosedLoopOlaTripel(int motorAddress, int tripelNumber)
        {
            // The triple is filled in three separate reads: current, then velocity, then load
            // angle.
            OlaTripel tripel = new OlaTripel();

            ICLOlaCurrentCommand commandCurrent = commandFactory.getCLOlaCurrentCommand(motorAddress);
            commandCurrent.OperationNumber = tripelNumber;
            ReadCommand(commandCurrent, motorAddress);
            // After each read the shared base ErrorMessage is checked. On the first error the
            // triple is returned at once with only the fields read so far filled in, and the rest
            // left as constructed.
            if (base.ErrorMessage.ErrorFlag)
            {
                return tripel;
            }
            tripel.Current = commandCurrent.Current;

            ICLOlaVelocityCommand commandVelocity = commandFactory.getCLOlaVelocityCommand(motorAddress);
            commandVelocity.OperationNumber = tripelNumber;
            ReadCommand(commandVelocity, motorAddress);
            // An error on the velocity read returns a triple that has only Current set.
            if (base.ErrorMessage.ErrorFlag)
            {
                return tripel;
            }
            tripel.Velocity = commandVelocity.Velocity;

            ICLOlaLoadAngleCommand commandAngle = commandFactory.getCLOlaLoadAngleCommand(motorAddress);
            commandAngle.OperationNumber = tripelNumber;
            ReadCommand(commandAngle, motorAddress);
            // An error on the load-angle read returns Current and Velocity but leaves LoadAngle as
            // constructed.
            if (base.ErrorMessage.ErrorFlag)
            {
                return tripel;
            }
            tripel.LoadAngle = commandAngle.LoadAngle;

            return tripel;
        }

        public bool SetPositionWindow(int motorAddress, int positionWindow)
        {
            // The closed-loop position window is an int set on PositionWindow.
            ICLPositionWindowCommand command = commandFactory.getCLPositionWindowCommand(motorAddress);
            command.PositionWindow = positionWindow;

            return WriteCommand(command, motorAddress);
        }

        public int GetPositionWindow(int motorAddress)
        {
            // Position window read back through the int helper.
            ICLPositionWindowCommand command = commandFactory.getCLPositionWindowCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetPositionWindowTime(int motorAddress, int time)
        {
            // The time belonging to the position window is set on PositionWindowTime.
            ICLPositionWindowTimeCommand command = commandFactory.getCLPositionWindowTimeCommand(motorAddress);
            command.PositionWindowTime = time;

            return WriteCommand(command, motorAddress);
        }

        public int GetPositionWindowTime(int motorAddress)
        {
            // Position window time read back via the int helper.
            ICLPositionWindowTimeCommand command = commandFactory.getCLPositionWindowTimeCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetFollowingErrorWindow(int motorAddress, int followingErrorWindow)
        {
            // The following error window is an int set on FollowingErrorWindow.
            ICLFollowingErrorWindowCommand command = commandFactory.getCLFollowingErrorWindowCommand(motorAddress);
            command.FollowingErrorWindow = followingErrorWindow;

            return WriteCommand(command, motorAddress);
        }

        public int GetFollowingErrorWindow(int motorAddress)
        {
            // Following error window read back through the int helper.
            ICLFollowingErrorWindowCommand command = commandFactory.getCLFollowingErrorWindowCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetSpeedErrorWindow(int motorAddress, int speedErrorWindow)
        {
            // The speed error window is set on SpeedErrorWindow and written.
            ICLSpeedErrorWindowCommand command = commandFactory.getCLSpeedErrorWindowCommand(motorAddress);
            command.SpeedErrorWindow = speedErrorWindow;

            return WriteCommand(command, motorAddress);
        }

        public int GetSpeedErrorWindow(int motorAddress)
        {
            // Speed error window read back through the int helper.
            ICLSpeedErrorWindowCommand command = commandFactory.getCLSpeedErrorWindowCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetFollowingErrorTimeout(int motorAddress, int timeout)
        {
            // The following error timeout is set on FollowingErrorTimeout.
            ICLFollowingErrorTimeoutCommand command = commandFactory.getCLFollowingErrorTimeoutCommand(motorAddress);
            command.FollowingErrorTimeout = timeout;

            return WriteCommand(command, motorAddress);
        }

        public int GetFollowingErrorTimeout(int motorAddress)
        {
            // Following error timeout read back as the helper's int.
            ICLFollowingErrorTimeoutCommand command = commandFactory.getCLFollowingErrorTimeoutCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetSpeedErrorTimeout(int motorAddress, int timeout)
        {
            // The speed error timeout is set on SpeedErrorTimeout.
            ICLSpeedErrorTimeoutCommand command = commandFactory.getCLSpeedErrorTimeoutCommand(motorAddress);
            command.SpeedErrorTimeout = timeout;

            return WriteCommand(command, motorAddress);
        }

        public int GetSpeedErrorTimeout(int motorAddress)
        {
            // Speed error timeout read back as the helper's int.
            ICLSpeedErrorTimeoutCommand command = commandFactory.getCLSpeedErrorTimeoutCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetRotencInc(int motorAddress, int rotencInc)
        {
            // The RotencInc value is set on the command's RotencInc property.
            ICLRotencIncCommand command = commandFactory.getCLRotencIncCommand(motorAddress);
            command.RotencInc = rotencInc;

            return WriteCommand(command, motorAddress);
        }

        public int GetRotencInc(int motorAddress)
        {
            ICLRotencIncCommand command = commandFactory.getCLRotencIncCommand(motorAddress);
            // The helper's int is discarded, and RotencInc is returned from the command.
            ReadAndGetIntResponseFromCommand(command, motorAddress);
            return command.RotencInc;
        }

        /* registers and helper for brake
         */

        public bool SetBrakeTA(int motorAddress, UInt32 brake)
        {
            // The three brake timings TA, TB and TC share IBrakeCommand and its UInt32 Brake
            // property, and differ only in the factory method.
            IBrakeCommand command = commandFactory.getBrakeTACommand(motorAddress);
            command.Brake = brake;
            return WriteCommand(command, motorAddress);
        }

        public UInt32 GetBrakeTA(int motorAddress)
        {
            IBrakeCommand command = commandFactory.getBrakeTACommand(motorAddress);
            // Read through the UInt32 helper. Its return value is unused, and Brake is returned
            // from the command after the read.
            ReadAndGetUInt32ResponseFromCommand(command, motorAddress);
            return command.Brake;
        }

        public bool SetBrakeTB(int motorAddress, UInt32 brake)
        {
            // TB, same pattern as SetBrakeTA.
            IBrakeCommand command = commandFactory.getBrakeTBCommand(motorAddress);
            command.Brake = brake;
            return WriteCommand(command, motorAddress);
        }

        public UInt32 GetBrakeTB(int motorAddress)
        {
            IBrakeCommand command = commandFactory.getBrakeTBCommand(motorAddress);
            // TB read-back, same pattern as GetBrakeTA.
            ReadAndGetUInt32ResponseFromCommand(command, motorAddress);
            return command.Brake;
        }

        public bool SetBrakeTC(int motorAddress, UInt32 brake)
        {
            // TC, same pattern as SetBrakeTA.
            IBrakeCommand command = commandFactory.getBrakeTCCommand(motorAddress);
            command.Brake = brake;
            return WriteCommand(command, motorAddress);
        }

        public UInt32 GetBrakeTC(int motorAddress)
        {
            IBrakeCommand command = commandFactory.getBrakeTCCommand(motorAddress);
            // TC read-back, same pattern as GetBrakeTA.
            ReadAndGetUInt32ResponseFromCommand(command, motorAddress);
            return command.Brake;
        }

        /* registers and helper for DSP drive
         */

        public bool SetDSPDrivePLow(int motorAddress, ushort plow)
        {
            // The six DSP drive values share IDSPDriveCommand and its ushort DSPDriveValue. Only
            // the factory method selects the register.
            IDSPDriveCommand command = commandFactory.getDSPDrivePLowCommand(motorAddress);
            command.DSPDriveValue = plow;
            return WriteCommand(command, motorAddress);
        }

        public ushort GetDSPDrivePLow(int motorAddress)
        {
            IDSPDriveCommand command = commandFactory.getDSPDrivePLowCommand(motorAddress);
            // Read through the UInt16 helper, whose result is unused. DSPDriveValue is returned
            // from the command.
            ReadAndGetUInt16ResponseFromCommand(command, motorAddress);
            return command.DSPDriveValue;
        }

        public bool SetDSPDrivePHigh(int motorAddress, ushort phigh)
        {
            // PHigh, same pattern as SetDSPDrivePLow.
            IDSPDriveCommand command = commandFactory.getDSPDrivePHighCommand(motorAddress);
            command.DSPDriveValue = phigh;
            return WriteCommand(command, motorAddress);
        }

        public ushort GetDSPDrivePHigh(int motorAddress)
        {
            IDSPDriveCommand command = commandFactory.getDSPDrivePHighCommand(motorAddress);
            // PHigh read-back via the UInt16 helper, then DSPDriveValue.
            ReadAndGetUInt16ResponseFromCommand(command, motorAddress);
            return command.DSPDriveValue;
        }

        public bool SetDSPDrivePScale(int motorAddress, ushort pscale)
        {
            // PScale, same pattern as SetDSPDrivePLow.
            IDSPDriveCommand command = commandFactory.getDSPDrivePScaleCommand(motorAddress);
            command.DSPDriveValue = pscale;
            return WriteCommand(command, motorAddress);
        }

        public ushort GetDSPDrivePScale(int motorAddress)
        {
            IDSPDriveCommand command = commandFactory.getDSPDrivePScaleCommand(motorAddress);
            // PScale read-back, same pattern.
            ReadAndGetUInt16ResponseFromCommand(command, motorAddress);
            return command.DSPDriveValue;
        }

        public bool SetDSPDriveILow(int motorAddress, ushort ilow)
        {
            // ILow, same pattern as SetDSPDrivePLow.
            IDSPDriveCommand command = commandFactory.getDSPDriveILowCommand(motorAddress);
            command.DSPDriveValue = ilow;
            return WriteCommand(command, motorAddress);
        }

        public ushort GetDSPDriveILow(int motorAddress)
        {
            IDSPDriveCommand command = commandFactory.getDSPDriveILowCommand(motorAddress);
            // ILow read-back, same pattern.
            ReadAndGetUInt16ResponseFromCommand(command, motorAddress);
            return command.DSPDriveValue;
        }

        public bool SetDSPDriveIHigh(int motorAddress, ushort ihigh)
        {
            // IHigh, same pattern as SetDSPDrivePLow.
            IDSPDriveCommand command = commandFactory.getDSPDriveIHighCommand(motorAddress);
            command.DSPDriveValue = ihigh;
            return WriteCommand(command, motorAddress);
        }

        public ushort GetDSPDriveIHigh(int motorAddress)
        {
            IDSPDriveCommand command = commandFactory.getDSPDriveIHighCommand(motorAddress);
            // IHigh read-back, same pattern.
            ReadAndGetUInt16ResponseFromCommand(command, motorAddress);
            return command.DSPDriveValue;
        }

        public bool SetDSPDriveIScale(int motorAddress, ushort iscale)
        {
            // IScale, same pattern as SetDSPDrivePLow.
            IDSPDriveCommand command = commandFactory.getDSPDriveIScaleCommand(motorAddress);
            command.DSPDriveValue = iscale;
            return WriteCommand(command, motorAddress);
        }

        public ushort GetDSPDriveIScale(int motorAddress)
        {
            IDSPDriveCommand command = commandFactory.getDSPDriveIScaleCommand(motorAddress);
            // IScale read-back, same pattern.
            ReadAndGetUInt16ResponseFromCommand(command, motorAddress);
            return command.DSPDriveValue;
        }

        /* registers and helper for closed loop control parameter
         */
        public bool SetKPsZ(int motorAddress, int value)
        {
            // Every closed-loop control parameter below uses ICLControlParameterCommand with an
            // int Value. Only the factory method differs, and it alone decides which parameter is
            // written or read.
            ICLControlParameterCommand command = commandFactory.getCLKPsZCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        public int GetKPsZ(int motorAddress)
        {
            // Each getter in this group returns the int parsed by
            // ReadAndGetIntResponseFromCommand.
            ICLControlParameterCommand command = commandFactory.getCLKPsZCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetKPsN(int motorAddress, int value)
        {
            // KPsN, same pattern as SetKPsZ.
            ICLControlParameterCommand command = commandFactory.getCLKPsNCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        public int GetKPsN(int motorAddress)
        {
            ICLControlParameterCommand command = commandFactory.getCLKPsNCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetKIsZ(int motorAddress, int value)
        {
            // KIsZ, same pattern as SetKPsZ.
            ICLControlParameterCommand command = commandFactory.getCLKIsZCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        public int GetKIsZ(int motorAddress)
        {
            ICLControlParameterCommand command = commandFactory.getCLKIsZCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetKIsN(int motorAddress, int value)
        {
            // KIsN, same pattern as SetKPsZ.
            ICLControlParameterCommand command = commandFactory.getCLKIsNCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        public int GetKIsN(int motorAddress)
        {
            ICLControlParameterCommand command = commandFactory.getCLKIsNCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetKDsZ(int motorAddress, int value)
        {
            // KDsZ, same pattern as SetKPsZ.
            ICLControlParameterCommand command = commandFactory.getCLKDsZCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        public int GetKDsZ(int motorAddress)
        {
            ICLControlParameterCommand command = commandFactory.getCLKDsZCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetKDsN(int motorAddress, int value)
        {
            // KDsN, same pattern as SetKPsZ.
            ICLControlParameterCommand command = commandFactory.getCLKDsNCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        public int GetKDsN(int motorAddress)
        {
            ICLControlParameterCommand command = commandFactory.getCLKDsNCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetKPvZ(int motorAddress, int value)
        {
            // KPvZ, same pattern as SetKPsZ.
            ICLControlParameterCommand command = commandFactory.getCLKPvZCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        public int GetKPvZ(int motorAddress)
        {
            ICLControlParameterCommand command = commandFactory.getCLKPvZCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetKPvN(int motorAddress, int value)
        {
            // KPvN, same pattern as SetKPsZ.
            ICLControlParameterCommand command = commandFactory.getCLKPvNCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        public int GetKPvN(int motorAddress)
        {
            ICLControlParameterCommand command = commandFactory.getCLKPvNCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetKIvZ(int motorAddress, int value)
        {
            // KIvZ, same pattern as SetKPsZ.
            ICLControlParameterCommand command = commandFactory.getCLKIvZCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        public int GetKIvZ(int motorAddress)
        {
            ICLControlParameterCommand command = commandFactory.getCLKIvZCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetKIvN(int motorAddress, int value)
        {
            // KIvN, same pattern as SetKPsZ.
            ICLControlParameterCommand command = commandFactory.getCLKIvNCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        public int GetKIvN(int motorAddress)
        {
            ICLControlParameterCommand command = commandFactory.getCLKIvNCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetKDvZ(int motorAddress, int value)
        {
            // KDvZ, same pattern as SetKPsZ.
            ICLControlParameterCommand command = commandFactory.getCLKDvZCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        public int GetKDvZ(int motorAddress)
        {
            ICLControlParameterCommand command = commandFactory.getCLKDvZCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetKDvN(int motorAddress, int value)
        {
            // KDvN, same pattern as SetKPsZ.
            ICLControlParameterCommand command = commandFactory.getCLKDvNCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        public int GetKDvN(int motorAddress)
        {
            ICLControlParameterCommand command = commandFactory.getCLKDvNCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetKPcssZ(int motorAddress, int value)
        {
            // KPcssZ, same pattern as SetKPsZ.
            ICLControlParameterCommand command = commandFactory.getCLKPcssZCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        public int GetKPcssZ(int motorAddress)
        {
            ICLControlParameterCommand command = commandFactory.getCLKPcssZCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetKPcssN(int motorAddress, int value)
        {
            // KPcssN, same pattern as SetKPsZ.
            ICLControlParameterCommand command = commandFactory.getCLKPcssNCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        public int GetKPcssN(int motorAddress)
        {
            ICLControlParameterCommand command = commandFactory.getCLKPcssNCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetKIcssZ(int motorAddress, int value)
        {
            // KIcssZ, same pattern as SetKPsZ.
            ICLControlParameterCommand command = commandFactory.getCLKIcssZCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        public int GetKIcssZ(int motorAddress)
        {
            ICLControlParameterCommand command = commandFactory.getCLKIcssZCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetKIcssN(int motorAddress, int value)
        {
            // KIcssN, same pattern as SetKPsZ.
            ICLControlParameterCommand command = commandFactory.getCLKIcssNCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        public int GetKIcssN(int motorAddress)
        {
            ICLControlParameterCommand command = commandFactory.getCLKIcssNCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetKDcssZ(int motorAddress, int value)
        {
            // KDcssZ, same pattern as SetKPsZ.
            ICLControlParameterCommand command = commandFactory.getCLKDcssZCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        public int GetKDcssZ(int motorAddress)
        {
            ICLControlParameterCommand command = commandFactory.getCLKDcssZCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetKDcssN(int motorAddress, int value)
        {
            // KDcssN, same pattern as SetKPsZ.
            ICLControlParameterCommand command = commandFactory.getCLKDcssNCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        public int GetKDcssN(int motorAddress)
        {
            ICLControlParameterCommand command = commandFactory.getCLKDcssNCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetKPcsvZ(int motorAddress, int value)
        {
            // KPcsvZ, same pattern as SetKPsZ.
            ICLControlParameterCommand command = commandFactory.getCLKPcsvZCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        public int GetKPcsvZ(int motorAddress)
        {
            ICLControlParameterCommand command = commandFactory.getCLKPcsvZCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetKPcsvN(int motorAddress, int value)
        {
            // KPcsvN, same pattern as SetKPsZ.
            ICLControlParameterCommand command = commandFactory.getCLKPcsvNCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        public int GetKPcsvN(int motorAddress)
        {
            ICLControlParameterCommand command = commandFactory.getCLKPcsvNCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetKIcsvZ(int motorAddress, int value)
        {
            // KIcsvZ, same pattern as SetKPsZ.
            ICLControlParameterCommand command = commandFactory.getCLKIcsvZCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        public int GetKIcsvZ(int motorAddress)
        {
            ICLControlParameterCommand command = commandFactory.getCLKIcsvZCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetKIcsvN(int motorAddress, int value)
        {
            // KIcsvN, same pattern as SetKPsZ.
            ICLControlParameterCommand command = commandFactory.getCLKIcsvNCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        public int GetKIcsvN(int motorAddress)
        {
            ICLControlParameterCommand command = commandFactory.getCLKIcsvNCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetKDcsvZ(int motorAddress, int value)
        {
            // KDcsvZ, same pattern as SetKPsZ.
            ICLControlParameterCommand command = commandFactory.getCLKDcsvZCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        public int GetKDcsvZ(int motorAddress)
        {
            ICLControlParameterCommand command = commandFactory.getCLKDcsvZCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        public bool SetKDcsvN(int motorAddress, int value)
        {
            // KDcsvN, same pattern as SetKPsZ.
            ICLControlParameterCommand command = commandFactory.getCLKDcsvNCommand(motorAddress);
            command.Value = value;
            return WriteCommand(command, motorAddress);
        }

        public int GetKDcsvN(int motorAddress)
        {
            ICLControlParameterCommand command = commandFactory.getCLKDcsvNCommand(motorAddress);
            return ReadAndGetIntResponseFromCommand(command, motorAddress);
        }

        /* Help register */
        public bool GetStatus(int motorAddress, out byte statusbyte)
        {
            // Reads the status command and pulls the status byte out of the raw Response bytes.
            // Every status helper that takes a motor address goes through this method.
            ICommand command = commandFactory.getStatusCommand(motorAddress);
            if (ReadCommand(command, motorAddress))
            {
                try
                {
                    // The Length > 6 test makes sure indexes 4, 5 and 6 exist. A shorter response
                    // skips parsing and falls through to statusbyte 0 and false.
                    if (command.Response.Length > 6)
                    {
                        // Response bytes 4 to 6 are taken as characters and joined into a decimal
                        // string. For example, the characters '0', '1', '7' give "017", which
                        // byte.Parse turns into 17.
                        string responseStart = Convert.ToChar(command.Response[4]).ToString()
                            + Convert.ToChar(command.Response[5]).ToString()
                            + Convert.ToChar(command.Response[6]).ToString();

                        statusbyte = byte.Parse(responseStart);
                        return true;
                    }
                }
                catch (FormatException ex)
                {
                    // A non-numeric triple is recorded in the base ErrorMessage with the exception
                    // text, and the method then returns false with statusbyte 0.
                    base.ErrorMessage.setError(true, ex.Message, -1, new System.Diagnostics.StackTrace(true));
                }
            }
            // Reached on a failed read, a short response or a parse error. The out byte is set to
            // 0 because C# requires it to be assigned.
            statusbyte = 0;
            return false;
        }

        public bool GetStatusAll(int selectedMotor, out byte statusbyte)
        {
            // Unlike GetStatus, this variant clears the error state first and wraps everything in
            // a catch-all. Any exception, including one from the factory or ReadCommand, becomes
            // false plus the errorStatus message.
            base.ErrorMessage.Reset();
            try
            {
                IStatusCommand command = commandFactory.getStatusCommand(selectedMotor);
                if (ReadCommand(command, selectedMotor))
                {
                    try
                    {
                        // Same extraction as GetStatus: characters at Response indexes 4 to 6
                        // parsed as a decimal byte.
                        if (command.Response.Length > 6)
                        {
                            string responseStart = Convert.ToChar(command.Response[4]).ToString()
                                + Convert.ToChar(command.Response[5]).ToString()
                                + Convert.ToChar(command.Response[6]).ToString();

                            statusbyte = byte.Parse(responseStart);
                            return true;
                        }
                    }
                    catch (FormatException ex)
                    {
                        // A parse failure is recorded with the exception's own message rather than
                        // errorStatus.
                        base.ErrorMessage.setError(true, ex.Message, -1, new System.Diagnostics.StackTrace(true));
                    }
                }
                // A failed read or short response returns false with statusbyte 0, and in this
                // case no error text is set here.
                statusbyte = 0;
                return false;
            }
            catch
            {
                statusbyte = 0;
                // Only exceptions other than the inner FormatException reach this point. They get
                // the generic errorStatus message together with Supportlog.
                base.ErrorMessage.setError(true, Messages.errorStatus, -1, Supportlog, new System.Diagnostics.StackTrace(true));
                return false;
            }
        }

        public bool HasEndedTravelProfileAndStartInputStillActive(int motorAddress)
        {
            byte statusByte;
            // Unlike HasPositionError and IsMotorReady, this overload does not reset ErrorMessage
            // first, so an earlier error stays visible. A failed status read returns false.
            if (GetStatus(motorAddress, out statusByte))
            {
                return HasEndedTravelProfileAndStartInputStillActive(statusByte);
            }
            return false;
        }

        public bool HasEndedTravelProfileAndStartInputStillActive(byte statusByte)
        {
            if (!statusByte.Equals(""))
            {
                // Convert.ToString(b, 2) writes the byte in binary without leading zeros, so the
                // last character is bit 0 and ba[ba.Length - 4] is bit 3, value 8. For example, 8
                // gives "1000", where ba[0] is '1', so the result is true. 7 gives "111", whose
                // length of 3 is too short, so the result is false.
                char[] ba = Convert.ToString(statusByte, 2).ToCharArray();
                if (ba.Length >= 4)
                {
                    //Position 4 Von hinten
                    if (ba[ba.Length - 4] == '1')
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public bool HasPositionError(int motorAddress)
        {
            // The error state is cleared before the status read, so after a false return
            // ErrorMessage reflects only this call.
            base.ErrorMessage.Reset();
            byte statusByte;
            if (GetStatus(motorAddress, out statusByte))
            {
                return HasPositionError(statusByte);
            }
            return false;
        }

        public bool HasPositionError(byte statusByte)
        {
            if (!statusByte.Equals(""))
            {
                // Tests bit 2, value 4, counted from the right of the unpadded binary string. 4
                // gives "100", so the result is true. 3 gives "11", which is shorter than 3
                // characters, so the result is false.
                char[] ba = Convert.ToString(statusByte, 2).ToCharArray();
                if (ba.Length >= 3)
                {
                    //Position 3 Von hinten
                    if (ba[ba.Length - 3] == '1')
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public virtual bool HasFollowingError(int motorAddress)
        {
            // Resets ErrorMessage and reads the status like HasPositionError. It is virtual, so
            // subclasses can replace how this check is done for a motor address.
            base.ErrorMessage.Reset();
            byte statusByte;
            if (GetStatus(motorAddress, out statusByte))
            {
                return HasFollowingError(statusByte);
            }
            return false;
        }

        public bool HasFollowingError(byte statusByte)
        {
            if (!statusByte.Equals(""))
            {
                // Tests the same bit as HasPositionError, bit 2 (value 4), so both methods give
                // the same answer for any byte.
                char[] ba = Convert.ToString(statusByte, 2).ToCharArray();
                if (ba.Length >= 3)
                {
                    //Position 3 Von hinten
                    if (ba[ba.Length - 3] == '1')
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public bool IsAtReferencePosition(int motorAddress)
        {
            byte statusByte;
            // Does not reset ErrorMessage before reading. A failed status read returns false.
            if (GetStatus(motorAddress, out statusByte))
            {
                return IsAtReferencePosition(statusByte);
            }
            return false;
        }

        public bool IsAtReferencePosition(byte statusByte)
        {
            if (!statusByte.Equals(""))
            {
                // Tests bit 1, value 2. 2 gives "10", where the second-to-last character is '1',
                // so the result is true. 1 gives "1", too short, so the result is false.
                char[] ba = Convert.ToString(statusByte, 2).ToCharArray();
                if (ba.Length >= 2)
                {
                    //Position 2 Von hinten
                    if (ba[ba.Length - 2] == '1')
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public bool IsMotorReady(int motorAddress)
        {
            // Clears the error state, then returns false both on a failed read and when bit 0 is
            // clear.
            base.ErrorMessage.Reset();
            byte statusByte;
            if (GetStatus(motorAddress, out statusByte))
            {
                return IsMotorReady(statusByte);
            }
            return false;
        }

        public bool IsMotorReady(byte statusByte)
        {
            if (!statusByte.Equals(""))
            {
                // Tests bit 0, value 1, which is the last character. 17 gives "10001", so the
                // result is true, and 16 gives "10000", so the result is false. For byte 0 the
                // string is "0", so the length check passes and the result is false.
                char[] ba = Convert.ToString(statusByte, 2).ToCharArray();
                if (ba.Length >= 1)
                {
                    //Position ganz hinten 1
                    if (ba[ba.Length - 1] == '1')
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public bool IsMotorRunning(int motorAddress)
        {
            // Clears the error state first. A failed status read returns false, so false does not
            // necessarily mean the motor is stopped.
            base.ErrorMessage.Reset();
            byte statusByte;
            if (GetStatus(motorAddress, out statusByte))
            {
                return IsMotorRunning(statusByte);
            }
            return false;
        }

        public bool IsMotorRunning(byte statusByte)
        {
            if (!statusByte.Equals(""))
            {
                // Padding to 8 characters fixes the string length at 8, so the length checks
                // always pass and the indexes map straight to bits 0 and 2. The result is true
                // only when both bits are 0: 16 gives "00010000", so true; 17 has bit 0 set, so
                // false; 20 has bit 2 set, so false.
                char[] ba = Convert.ToString(statusByte, 2).PadLeft(8, '0').ToCharArray();
                //Position 1 und 3 von hinten muessen 0 sein
                if (ba.Length >= 3 && ba.Length >= 1)
                {
                    if (ba[ba.Length - 1] == '0' && ba[ba.Length - 3] == '0')
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public bool IsPositionModeActive(int motorAddress)
        {
            byte statusByte;
            // Status read without resetting ErrorMessage. A failed read returns false.
            if (GetStatus(motorAddress, out statusByte))
            {
                return IsPositionModeActive(statusByte);
            }
            return false;
        }

        public bool IsPositionModeActive(byte statusByte)
        {
            if (!statusByte.Equals(""))
            {
                // The mask 0xF1 keeps the high nibble and bit 0, so the test needs high nibble 1
                // and bit 0 set. It accepts 17 to 31 in odd steps, for example 21 (0x15), since 21
                // & 0xF1 = 17. 49 (0x31) fails, because 49 & 0xF1 = 49.
                int currentStatus = Convert.ToInt32(statusByte);

                if (((currentStatus) >= 17)
                    & ((currentStatus & 0xF1) == 17))
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsSpeedModeActive(int motorAddress)
        {
            byte statusByte;
            // Status read without resetting ErrorMessage. A failed read returns false.
            if (GetStatus(motorAddress, out statusByte))
            {
                return IsSpeedModeActive(statusByte);
            }
            return false;
        }

        public bool IsSpeedModeActive(byte statusByte)
        {
            if (!statusByte.Equals(""))
            {
                // Same mask as the position mode test, but it requires high nibble 2 with bit 0
                // set. 33 and 35 pass, and 17 or 49 fail.
                int currentStatus = Convert.ToInt32(statusByte);

                if (((currentStatus) >= 33)
                    & ((currentStatus & 0xF1) == 33))
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsFlagPositionModeActive(int motorAddress)
        {
            byte statusByte;
            // Status read without resetting ErrorMessage. A failed read returns false.
            if (GetStatus(motorAddress, out statusByte))
            {
                return IsFlagPositionModeActive(statusByte);
            }
            return false;
        }

        public bool IsFlagPositionModeActive(byte statusByte)
        {
            if (!statusByte.Equals(""))
            {
                // The mask here is 49 itself, not 0xF1. The test only requires bits 0, 4 and 5 to
                // be set and ignores bits 6 and 7, so 49 passes and so does 113 (0x71), because
                // 113 & 49 = 49.
                int currentStatus = Convert.ToInt32(statusByte);

                if (((currentStatus) >= 49)
                    & ((currentStatus & 49) == 49))
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsClockDirectionModeActive(int motorAddress)
        {
            byte statusByte;
            // Status read without resetting ErrorMessage. A failed read returns false.
            if (GetStatus(motorAddress, out statusByte))
            {
                return IsClockDirectionModeActive(statusByte);
            }
            return false;
        }

        public bool IsClockDirectionModeActive(byte statusByte)
        {
            if (!statusByte.Equals(""))
            {
                // Uses the 0xF1 mask and needs high nibble 4 with bit 0 set. For example, 69 &
                // 0xF1 = 65 passes, while 81 fails.
                int currentStatus = Convert.ToInt32(statusByte);

                if (((currentStatus) >= 65)
                    & ((currentStatus & 0xF1) == 65))
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsJoyStickModeActive(byte statusByte)
        {
            if (!statusByte.Equals(""))
            {
                // There is no motor-address overload for this test; the caller supplies the byte.
                // The mask is 97 itself, so only bits 0, 5 and 6 must be set. 97 passes, and so
                // does 113, because 113 & 97 = 97.
                int currentStatus = Convert.ToInt32(statusByte);
                if (((currentStatus) >= 97)
                    & ((currentStatus & 97) == 97))
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsAnalogModeActive(byte statusByte)
        {
            if (!statusByte.Equals(""))
            {
                // Also byte-only. The mask is 81, which requires bits 0, 4 and 6. 81 passes, and
                // 113 does too, because 113 & 81 = 81.
                int currentStatus = Convert.ToInt32(statusByte);
                if (((currentStatus) >= 81)
                    & ((currentStatus & 81) == 81))
                {
                    return true;
                }
            }
            return false;
        }

        public bool StartBootloader(int motorAddress)
        {
            // The current read and write timeouts are saved into the two locals, both timeouts are
            // set to 100 for the bootloader command, and both are restored right after the write.
            int _baudrate = base.SerialPortSetting.ReadTimeout;
            int _writeSpeed = base.SerialPortSetting.WriteTimeout;
            base.SerialPortSetting.ReadTimeout = 100;
            base.SerialPortSetting.WriteTimeout = 100;
            // This factory method also receives the port settings object, whose timeouts were just
            // lowered.
            ICommand command = commandFactory.getStartBootloaderCommand(motorAddress, base.SerialPortSetting);
            bool retVal = WriteCommand(command, motorAddress);
            // The restore happens after WriteCommand returns, so the saved values are back in
            // place before the write result reaches the caller.
            base.SerialPortSetting.ReadTimeout = _baudrate;
            base.SerialPortSetting.WriteTimeout = _writeSpeed;
            return retVal;
        }

        public int GetBaudrate(int motorAddress)
        {
            IBaudrateCommand command = commandFactory.getBaudrateCommand(motorAddress);
            // Any read result above 0 is returned as is. A value of 0 or below is replaced by 12.
            int readBaudrate = ReadAndGetIntResponseFromCommand(command, motorAddress);
            if (readBaudrate > 0)
            {
                return readBaudrate;
            }
            else
            {

                return 12;
            }
        }

        public bool SetBaudrate(int motorAddress, int baudrate)
        {
            IBaudrateCommand command = commandFactory.getBaudrateCommand(motorAddress);
            // The caller's baudrate is mapped through SERBaudrate.getBaudrate, and its Value() is
            // cast to int. The device therefore receives the mapped value, not the raw argument.
            command.Baudrate = (int)SERBaudrate.getBaudrate(baudrate).Value();
            return WriteCommand(command, motorAddress);
        }

        public bool GetUseCRC(int motorAddress)
        {
            IUseCRCCommand command = commandFactory.getUseCRCCommand(motorAddress);
            // Only reads the device's setting. The local port's CRC flag is not changed here.
            ReadCommand(command, motorAddress);
            return command.UseCRC;
        }

        public bool SetUseCRC(int motorAddress, bool useCRC)
        {
            IUseCRCCommand command = commandFactory.getUseCRCCommand(motorAddress);
            command.UseCRC = useCRC;
            // The local port switches its CRC mode only after the device has accepted the write.
            // If the write fails, the port keeps its previous mode.
            bool success = WriteCommand(command, motorAddress);
            if (success)
            {
                ((Command.Communicator.CRCSerialPort)serialPortSetting.GetSerialPort()).UseCRC = useCRC;
            }
            return success;
        }

        public bool IsTorqueModeActive(byte statusByte)
        {
            if (!statusByte.Equals(""))
            {
                int currentStatus = Convert.ToInt32(statusByte);
                // Byte-only test with the mask 145 (0x91), which requires bits 0, 4 and 7. For
                // example, 145 passes, and 241 (0xF1) also passes because 241 & 145 = 145.
                if (((currentStatus) >= 145)
                    & ((currentStatus & 145) == 145))
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsMasterModeActive(byte statusByte)
        {
            if (!statusByte.Equals(""))
            {
                int currentStatus = Convert.ToInt32(statusByte);
                // Byte-only test with the mask 161 (0xA1), which requires bits 0, 5 and 7. 161
                // passes, and so does 241, because 241 & 161 = 161.
                if (((currentStatus) >= 161)
                    & ((currentStatus & 161) == 161))
                {
                    return true;
                }
            }
            return false;
        }

        private void SetErrorMessage(string errorMessage)
        {
            // Replaces the message text only when an error is already flagged. With the flag
            // clear, nothing changes.
            if (base.ErrorMessage.ErrorFlag)
            {
                base.ErrorMessage.ErrorMessage = errorMessage;
            }
        }
    }
}
