/*
 * Builds the command objects for the new motor software. A lazily created singleton supplies them,
 * and each of its methods returns a fresh command bound to the given motor address. Most methods
 * override CommandFactory methods, so code holding the base type gets these variants, while a few
 * exist only on this class. As the command classes in these files show, callers then either set a
 * property and call write, or call read and take the property, each time passing an
 * ISerialPortSettings. Closed-loop settings come from ClosedLoopCommandsImpl classes rather than
 * NewSoftware ones.
 */
using Command.NewSoftwareCommandsImpl;
using Command.Interface;
using Command.ClosedLoopCommandsImpl;

namespace Command.Factory
{
    /// <summary>
    /// Nothing is cached per address. Two calls with the same address return two independent
    /// objects, so a value set on one is not seen by the other.
    /// </summary>
    public class NewSoftwareCommandFactory : CommandFactory
    {
        /// <summary>
        /// Hides the base getInstance with new, so which method runs depends on the static type
        /// named in the call. NewSoftwareCommandFactory.getInstance runs this code, while a call
        /// through CommandFactory.getInstance does not.
        /// </summary>
        new public static NewSoftwareCommandFactory getInstance()
        {
            // Creates the instance only while commandFactory is still null. Once it holds an
            // object, every later call returns that same object.
            if (commandFactory == null)
            {
                commandFactory = new NewSoftwareCommandFactory();
            }
            // If commandFactory already holds a factory of another type, this cast throws
            // InvalidCastException instead of returning a new-software factory.
            return (NewSoftwareCommandFactory)commandFactory;
        }
        /// <summary>
        /// Each method from here on only passes motorAdress to a constructor, and no range or
        /// validity check is made on it here.
        /// </summary>
        public override IBreakCommand getBreakCommand(int motorAdress)
        {
            return new NewSoftwareBreakCommandImpl(motorAdress);
        }
        /// <summary>
        /// The status command keeps StatusCommandImpl's logic and differs only in building a
        /// NewSoftwareDataPacket.
        /// </summary>
        public override IStatusCommand getStatusCommand(int motorAdress)
        {
            return new NewSoftwareStatusCommandImpl(motorAdress);
        }
        /// <summary>
        /// The version command's newCommunikation is an empty override, so its read sends code 118
        /// without that step.
        /// </summary>
        public override IVersionCommand getVersionCommand(int motorAdress)
        {
            return new NewSoftwareVersionCommandImpl(motorAdress);
        }
        public override IErrorCommand getErrorCommand(int motorAdress)
        {
            return new NewSoftwareErrorCommandImpl(motorAdress);
        }

        /// <summary>
        /// Returned as plain ICommand, and the created class parses no position value. The only
        /// result of its read is Execute's success flag.
        /// </summary>
        public override ICommand getPositionCommand(int motorAdress)
        {
            return new NewSoftwareGetPositionCommandImpl(motorAdress);
        }
        /// <summary>
        /// Not an override, so it is reachable only through a reference typed as
        /// NewSoftwareCommandFactory, not through CommandFactory. The same holds for
        /// getRecordParameterCommand, getMotorStepAngelCommand and getCLRotencRevCommand.
        /// </summary>
        public ICommand getResetPositionCommand(int motorAdress)
        {
            return new NewSoftwareResetPositionCommandImpl(motorAdress);
        }
        /// <summary>
        /// Reset counter, reset all settings, Modus8 and KalibrierModus commands come back as bare
        /// ICommand, like getPositionCommand. Callers therefore reach only ICommand members unless
        /// they cast.
        /// </summary>
        public override ICommand getResetCounterCommand(int motorAdress)
        {
            return new NewSoftwareResetCounterCommandImpl(motorAdress);
        }

        public override ICommand getResetAllSettingsCommand(int motorAdress)
        {
            return new NewSoftwareResetAllSettingsCommandImpl(motorAdress);
        }

        /// <summary>
        /// Start and stop travel profile are separate classes. The stop command writes code 83 with
        /// no data.
        /// </summary>
        public override IStartTravelProfileCommand getStartTravelProfileCommand(int motorAdress)
        {
            return new NewSoftwareStartTravelProfileCommandImpl(motorAdress);
        }
        public override IStopTravelProfileCommand getStopTravelProfileCommand(int motorAdress)
        {
            return new NewSoftwareStopTravelProfileCommandImpl(motorAdress);
        }
        /// <summary>
        /// getRecordCommand and getChooseRecordCommand both return IRecordCommand but build
        /// different classes, so the interface type alone does not tell which record command a
        /// caller holds.
        /// </summary>
        public override IRecordCommand getRecordCommand(int motorAdress)
        {
            return new NewSoftwareRecordCommandImpl(motorAdress);
        }
        /// <summary>
        /// Two maximum-frequency commands share IMaxFrequencyCommand. The method called, not the
        /// interface, picks the implementing class.
        /// </summary>
        public override IMaxFrequencyCommand getMaxFrequencyCommand(int motorAdress)
        {
            return new NewSoftwareMaxFrequencyCommandImpl(motorAdress);
        }
        public override IMaxFrequencyCommand getMaxFrequency2Command(int motorAdress)
        {
            return new NewSoftwareMaxFrequency2CommandImpl(motorAdress);
        }
        /// <summary>
        /// Increase and decrease frequency are separate classes with separate interfaces, each
        /// built fresh per call.
        /// </summary>
        public override IIncreaseFrequencyCommand getIncreaseFrequencyCommand(int motorAdress)
        {
            return new NewSoftwareIncreaseFrequencyCommandImpl(motorAdress);
        }
        public override IDecreaseFrequencyCommand getDecreaseFrequencyCommand(int motorAdress)
        {
            return new NewSoftwareDecreaseFrequencyCommandImpl(motorAdress);
        }
        public override ITriggerCommand getTriggerCommand(int motorAdress)
        {
            return new NewSoftwareTriggerCommandImpl(motorAdress);
        }
        public override IRepeatCommand getRepeatCommand(int motorAdress)
        {
            return new NewSoftwareRepeatCommandImpl(motorAdress);
        }

        public override IEncoderDirectionCommand getEncoderDirectionCommand(int motorAdress)
        {
            return new NewSoftwareEncoderDirectionCommandImpl(motorAdress);
        }
        /// <summary>
        /// getRotationDirectionCommand returns IDirectionCommand, while the reverse variant below
        /// returns IReverseDirectionCommand, so the two are not interchangeable through one type.
        /// </summary>
        public override IDirectionCommand getRotationDirectionCommand(int motorAdress)
        {
            return new NewSoftwareRotationDirectionCommandImpl(motorAdress);
        }
        public override IReverseDirectionCommand getReverseRotationDirectionCommand(int motorAdress)
        {
            return new NewSoftwareReverseRotationDirectionCommandImpl(motorAdress);
        }
        public override IRampCommand getRampCommand(int motorAdress)
        {
            return new NewSoftwareRampCommandImpl(motorAdress);
        }

        public override IResetPositionErrorCommand getResetPositionErrorCommand(int motorAdress)
        {
            return new NewSoftwareResetPositionErrorCommandImpl(motorAdress);
        }

        public override IPositionModeCommand getPositionModeCommand(int motorAdress)
        {
            return new NewSoftwarePositionModeCommandImpl(motorAdress);
        }

        public override IStepsCommand getStepsCommand(int motorAdress)
        {
            return new NewSoftwareStepsCommandImpl(motorAdress);
        }
        public override IStepModeCommand getStepModeCommand(int motorAdress)
        {
            return new NewSoftwareStepModeCommandImpl(motorAdress);
        }
        public override IOperationModeCommand getOperationModeCommand(int motorAdress)
        {
            return new NewSoftwareOperationModeCommandImpl(motorAdress);
        }
        public override INextOperationCommand getNextOperationCommand(int motorAdress)
        {
            return new NewSoftwareNextOperationCommandImpl(motorAdress);
        }
        public override IStartFrequencyCommand getStartFrequencyCommand(int motorAdress)
        {
            return new NewSoftwareStartFrequencyCommandImpl(motorAdress);
        }
        public ICommand getRecordParameterCommand(int motorAdress)
        {
            return new NewSoftwareRecordParametersCommand(motorAdress);
        }
        public override IExternalSwitchTypeCommand getExternalSwitchTypeCommand(int motorAdress)
        {
            return new NewSoftwareExternalSwitchTypeCommandImpl(motorAdress);
        }
        /// <summary>
        /// The limit switch behavior command reads an int under code 108 and writes it as decimal
        /// text through NumberToByte.
        /// </summary>
        public override ILimitSwitchBehaviorCommand getLimitSwitchBehaviorCommand(int motorAdress)
        {
            return new NewSoftwareLimitSwitchBehaviorCommandImpl(motorAdress);
        }
        /// <summary>
        /// The reverse clearance command also uses a numeric code, 122, but encodes the value with
        /// Int32ToCharByteArray instead of decimal text.
        /// </summary>
        public override IReverseClearanceCommand getReverseClearanceCommand(int motorAdress)
        {
            return new NewSoftwareReverseClearanceCommandImpl(motorAdress);
        }

        public override IDeadZoneCommand getDeadZoneCommand(int motorAdress)
        {
            return new NewSoftwareDeadZoneCommandImpl(motorAdress);
        }
        public override ISoftwareFilterCommand getSoftwareFilterCommand(int motorAdress)
        {
            return new NewSoftwareSoftwareFilterCommandImpl(motorAdress);
        }
        /// <summary>
        /// Analogue minimum and maximum share IAnalogueCommand, and which one is built depends only
        /// on the method called.
        /// </summary>
        public override IAnalogueCommand getAnalogueMinCommand(int motorAdress)
        {
            return new NewSoftwareAnalogueMinCommandImpl(motorAdress);
        }
        public override IAnalogueCommand getAnalogueMaxCommand(int motorAdress)
        {
            return new NewSoftwareAnalogueMaxCommandImpl(motorAdress);
        }
        public override IAngelDeviationCommand getAngelDeviationMaxCommand(int motorAdress)
        {
            return new NewSoftwareAngelDeviationMaxCommandImpl(motorAdress);
        }
        public override ISwingOutTimeCommand getSwingOutTimeCommand(int motorAdress)
        {
            return new NewSoftwareSwingOutTimeCommandImpl(motorAdress);
        }

        public override IAddressCommand getMotorAddressCommand(int motorAdress)
        {
            return new NewSoftwareAddressCommandImpl(motorAdress);
        }
        public override IEnableAutoCorrectionCommand getEnableAutoCorrectionCommand(int motorAdress)
        {
            return new NewSoftwareEnableAutoCorrectionCommandImpl(motorAdress);
        }
        public override IRotationModeCommand getRotationModeCommand(int motorAdress)
        {
            return new NewSoftwareRotationModeCommandImpl(motorAdress);
        }
        public override ICurrentReductionCommand getCurrentReductionCommand(int motorAdress)
        {
            return new NewSoftwareCurrentReductionCommandImpl(motorAdress);
        }
        public override IPhaseCurrentCommand getPhaseCurrentCommand(int motorAdress)
        {
            return new NewSoftwarePhaseCurrentCommandImpl(motorAdress);
        }
        public IStepAngelCommand getMotorStepAngelCommand(int motorAdress)
        {
            return new NewSoftwareStepAngelCommandImpl(motorAdress);
        }

        /// <summary>
        /// The send-status command maps a response of exactly 1 to true and writes OnOffBytes.On or
        /// Off.
        /// </summary>
        public override ISetSendStatusCommand getSetSendStatusCommand(int motorAdress)
        {
            return new NewSoftwareSetSendStatusCommandImpl(motorAdress);
        }

        public override ISuppressResponseCommand getSuppressResponseCommand(int motorAdress)
        {
            return new NewSoftwareSuppressResponseCommandImpl(motorAdress);
        }

        public override IRecordCommand getChooseRecordCommand(int motorAdress)
        {
            return new NewSoftwareChooseRecordCommandImpl(motorAdress);
        }

        /// <summary>
        /// Three IIOCommand producers follow: the I/O, input mask and input mask edge commands,
        /// each its own class behind one interface.
        /// </summary>
        public override IIOCommand getIOCommand(int motorAdress)
        {
            return new NewSoftwareIOCommandImpl(motorAdress);
        }

        public override IIOCommand getInputMaskCommand(int motorAdress)
        {
            return new NewSoftwareInputMaskCommandImpl(motorAdress);
        }
        public override IIOCommand getInputMaskEdgeCommand(int motorAdress)
        {
            return new NewSoftwareInputMaskEdgeCommandImpl(motorAdress);
        }
        /// <summary>
        /// The Modus8 command only writes, with its code taken from the ClosedLoopCommand.Modus8
        /// string.
        /// </summary>
        public override ICommand getModus8Command(int motorAdress)
        {
            return new NewSoftwareModus8CommandImpl(motorAdress);
        }
        public override ICommand getKalibrierModusCommand(int motorAdress)
        {
            return new NewSoftwareKalibrierModusCommandImpl(motorAdress);
        }
        /// <summary>
        /// The encoder rotary command reads code 73 and stores the result as an int.
        /// </summary>
        public override IEncoderRotaryCommand getEncoderRotaryCommand(int motorAdress)
        {
            return new NewSoftwareEncoderRotaryCommandImpl(motorAdress);
        }

        /// <summary>
        /// From here to getCLRotencRevCommand the classes come from Command.ClosedLoopCommandsImpl,
        /// which the using directive at the top imports. The brake commands below return to
        /// NewSoftware classes.
        /// </summary>
        public override IRampTypeCommand getRampTypeCommand(int motorAdress)
        {
            return new RampTypeCommandImpl(motorAdress);
        }
        /// <summary>
        /// Each closed-loop window or timeout setting has its own interface and class, unlike the
        /// control parameters below, which share one interface.
        /// </summary>
        public override ICLEnableCommand getCLEnableCommand(int motorAdress)
        {
            return new CLEnableCommandImpl(motorAdress);
        }
        public override ICLFollowingErrorWindowCommand getCLFollowingErrorWindowCommand(int motorAdress)
        {
            return new CLFollowingErrorWindowCommandImpl(motorAdress);
        }
        public override ICLFollowingErrorTimeoutCommand getCLFollowingErrorTimeoutCommand(int motorAdress)
        {
            return new CLFollowingErrorTimeoutCommandImpl(motorAdress);
        }
        public override ICLSpeedErrorWindowCommand getCLSpeedErrorWindowCommand(int motorAdress)
        {
            return new CLSpeedErrorWindowCommandImpl(motorAdress);
        }
        public override ICLSpeedErrorTimeoutCommand getCLSpeedErrorTimeoutCommand(int motorAdress)
        {
            return new CLSpeedErrorTimeoutCommandImpl(motorAdress);
        }
        public override ICLPositionWindowCommand getCLPositionWindowCommand(int motorAdress)
        {
            return new CLPositionWindowCommandImpl(motorAdress);
        }
        public override ICLPositionWindowTimeCommand getCLPositionWindowTimeCommand(int motorAdress)
        {
            return new CLPositionWindowTimeCommandImpl(motorAdress);
        }
        public override ICLMotorPPCommand getCLMotorPPCommand(int motorAdress)
        {
            return new CLMotorPPCommandImpl(motorAdress);
        }
        public override ICLRotencIncCommand getCLRotencIncCommand(int motorAdress)
        {
            return new CLRotencIncCommandImpl(motorAdress);
        }
        public ICLRotencRevCommand getCLRotencRevCommand(int motorAdress)
        {
            return new CLRotencRevCommandImpl(motorAdress);
        }
        /// <summary>
        /// The TA, TB and TC brake commands share IBrakeCommand. As the TA and TC classes show,
        /// each holds a UInt32 Brake and differs only in the command constant sent.
        /// </summary>
        public override IBrakeCommand getBrakeTACommand(int motorAdress)
        {
            return new NewSoftwareBrakeTACommandImpl(motorAdress);
        }
        public override IBrakeCommand getBrakeTBCommand(int motorAdress)
        {
            return new NewSoftwareBrakeTBCommandImpl(motorAdress);
        }
        public override IBrakeCommand getBrakeTCCommand(int motorAdress)
        {
            return new NewSoftwareBrakeTCCommandImpl(motorAdress);
        }
        /// <summary>
        /// The 24 methods from here to the end all return ICLControlParameterCommand. Their names
        /// follow a grid of KP, KI or KD, then v, s, csv or css, then Z or N, and each builds the
        /// class of the matching name plus Impl.
        /// </summary>
        public override ICLControlParameterCommand getCLKPvZCommand(int motorAdress)
        {
            return new CLKPvZCommandImpl(motorAdress);
        }
        public override ICLControlParameterCommand getCLKPvNCommand(int motorAdress)
        {
            return new CLKPvNCommandImpl(motorAdress);
        }
        public override ICLControlParameterCommand getCLKPsZCommand(int motorAdress)
        {
            return new CLKPsZCommandImpl(motorAdress);
        }
        public override ICLControlParameterCommand getCLKPsNCommand(int motorAdress)
        {
            return new CLKPsNCommandImpl(motorAdress);
        }
        public override ICLControlParameterCommand getCLKPcsvZCommand(int motorAdress)
        {
            return new CLKPcsvZCommandImpl(motorAdress);
        }
        public override ICLControlParameterCommand getCLKPcsvNCommand(int motorAdress)
        {
            return new CLKPcsvNCommandImpl(motorAdress);
        }
        public override ICLControlParameterCommand getCLKPcssZCommand(int motorAdress)
        {
            return new CLKPcssZCommandImpl(motorAdress);
        }
        public override ICLControlParameterCommand getCLKPcssNCommand(int motorAdress)
        {
            return new CLKPcssNCommandImpl(motorAdress);
        }
        public override ICLControlParameterCommand getCLKIvZCommand(int motorAdress)
        {
            return new CLKIvZCommandImpl(motorAdress);
        }
        public override ICLControlParameterCommand getCLKIvNCommand(int motorAdress)
        {
            return new CLKIvNCommandImpl(motorAdress);
        }
        public override ICLControlParameterCommand getCLKIsZCommand(int motorAdress)
        {
            return new CLKIsZCommandImpl(motorAdress);
        }
        public override ICLControlParameterCommand getCLKIsNCommand(int motorAdress)
        {
            return new CLKIsNCommandImpl(motorAdress);
        }
        public override ICLControlParameterCommand getCLKIcsvZCommand(int motorAdress)
        {
            return new CLKIcsvZCommandImpl(motorAdress);
        }
        public override ICLControlParameterCommand getCLKIcsvNCommand(int motorAdress)
        {
            return new CLKIcsvNCommandImpl(motorAdress);
        }
        public override ICLControlParameterCommand getCLKIcssZCommand(int motorAdress)
        {
            return new CLKIcssZCommandImpl(motorAdress);
        }
        public override ICLControlParameterCommand getCLKIcssNCommand(int motorAdress)
        {
            return new CLKIcssNCommandImpl(motorAdress);
        }
        public override ICLControlParameterCommand getCLKDvZCommand(int motorAdress)
        {
            return new CLKDvZCommandImpl(motorAdress);
        }
        public override ICLControlParameterCommand getCLKDvNCommand(int motorAdress)
        {
            return new CLKDvNCommandImpl(motorAdress);
        }
        public override ICLControlParameterCommand getCLKDsZCommand(int motorAdress)
        {
            return new CLKDsZCommandImpl(motorAdress);
        }
        public override ICLControlParameterCommand getCLKDsNCommand(int motorAdress)
        {
            return new CLKDsNCommandImpl(motorAdress);
        }
        public override ICLControlParameterCommand getCLKDcsvZCommand(int motorAdress)
        {
            return new CLKDcsvZCommandImpl(motorAdress);
        }
        public override ICLControlParameterCommand getCLKDcsvNCommand(int motorAdress)
        {
            return new CLKDcsvNCommandImpl(motorAdress);
        }
        public override ICLControlParameterCommand getCLKDcssZCommand(int motorAdress)
        {
            return new CLKDcssZCommandImpl(motorAdress);
        }
        public override ICLControlParameterCommand getCLKDcssNCommand(int motorAdress)
        {
            return new CLKDcssNCommandImpl(motorAdress);
        }
    }
}
