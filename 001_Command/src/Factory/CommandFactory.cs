using Command.Interface;
using Command.CommandsImpl;
using Command.Constants;
using Command.ClosedLoopCommandsImpl;
using Command.DSPDriveCommandsImpl;

namespace Command.Factory
{
    /// <summary>
    /// Stellt als Singleton [ref author="Gamma et.al."] (erzeugende Entwurfsmuster) eine CommandFactory zur Verfügung
    /// die in der Lage ist die Instanzen für die einzelnen Commands zu erzeugen.
    /// </summary>
    public class CommandFactory
    {
        protected static CommandFactory commandFactory = null;

        /// <summary>
        /// Die Motoradresse entspricht der Minimal motor address aus [brochure, 29.01.2007].
        /// </summary>
        public static int MinimalMotorAddress
        {
            get { return 1; }
        }

        /// <summary>
        /// Die Motoradresse entspricht der Maximal motor address im Standardmodus aus [brochure, 29.01.2007].
        /// </summary>
        public static int MaximalMotorAddress
        {
            get { return BaseCommands.BaseDataPacket.maximalMotorAddress; }
        }


        /// <summary>
        /// Get the unique instance of the factory.
        /// If it doesn't exist, it is created here
        /// </summary>
        /// <returns>Unique instance of {CommandFactory}</returns>
        public static CommandFactory getInstance()
        {
            if (commandFactory == null)
            {
                commandFactory = new CommandFactory();
            }
            return commandFactory;
        }

        /// <summary>
        /// Erzeugt den {IBreakCommand}.
        /// </summary>
        /// <returns>{IBreakCommand}</returns>
        public virtual IBreakCommand getBreakCommand(int motorAdress)
        {
            return new BreakCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IStatusCommand}.
        /// </summary>
        /// <returns>{IStatusCommand}</returns>
        public virtual IStatusCommand getStatusCommand(int motorAdress)
        {
            return new StatusCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IVersionCommand}.
        /// </summary>
        /// <returns>{IVersionCommand}</returns>
        public virtual IVersionCommand getVersionCommand(int motorAdress)
        {
            return new VersionCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICommandStringCommand}.
        /// </summary>
        /// <returns>{ICommandStringCommand}</returns>
        public virtual ICommandStringCommand getCommandStringCommand(int motorAdress)
        {
            return new CommandStringCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IErrorCommand}.
        /// </summary>
        /// <returns>{IErrorCommand}</returns>
        public virtual IErrorCommand getErrorCommand(int motorAdress)
        {
            return new ErrorCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IPositionCommand}.
        /// </summary>
        /// <returns>{IPositionCommand}</returns>
        public virtual ICommand getPositionCommand(int motorAdress)
        {
            return new GetPositionCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IResetCounterCommand}.
        /// </summary>
        /// <returns>{IResetCounterCommand}</returns>
        public virtual ICommand getResetCounterCommand(int motorAdress)
        {
            return new ResetCounterCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IResetAllSettingsCommand}.
        /// </summary>
        /// <returns>{IResetAllSettingsCommand}</returns>
        public virtual ICommand getResetAllSettingsCommand(int motorAdress)
        {
            return new ResetAllSettingsCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IStartTravelProfileCommand}.
        /// </summary>
        /// <returns>{IStartTravelProfileCommand}</returns>
        public virtual IStartTravelProfileCommand getStartTravelProfileCommand(int motorAdress)
        {
            return new StartTravelProfileCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IStopTravelProfileCommand}.
        /// </summary>
        /// <returns>{IStopTravelProfileCommand}</returns>
        public virtual IStopTravelProfileCommand getStopTravelProfileCommand(int motorAdress)
        {
            return new StopTravelProfileCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IRecordCommand}.
        /// </summary>
        /// <returns>{IRecordCommand}</returns>
        public virtual IRecordCommand getRecordCommand(int motorAdress)
        {
            return new RecordCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IMaxFrequencyCommand}.
        /// </summary>
        /// <returns>{IMaxFrequencyCommand}</returns>
        public virtual IMaxFrequencyCommand getMaxFrequencyCommand(int motorAdress)
        {
            return new MaxFrequencyCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IMaxFrequency2Command}.
        /// </summary>
        /// <returns>{IMaxFrequency2Command}</returns>
        public virtual IMaxFrequencyCommand getMaxFrequency2Command(int motorAdress)
        {
            return new MaxFrequency2CommandImpl(motorAdress);
        }
        /// <summary>
        /// Erzeugt den {IIncreaseFrequencyCommand}.
        /// </summary>
        /// <returns>{IIncreaseFrequencyCommand}</returns>
        public virtual IIncreaseFrequencyCommand getIncreaseFrequencyCommand(int motorAdress)
        {
            return new IncreaseFrequencyCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IDecreaseFrequencyCommand}.
        /// </summary>
        /// <returns>{IDecreaseFrequencyCommand}</returns>
        public virtual IDecreaseFrequencyCommand getDecreaseFrequencyCommand(int motorAdress)
        {
            return new DecreaseFrequencyCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ITriggerCommand}.
        /// </summary>
        /// <returns>{ITriggerCommand}</returns>
        public virtual ITriggerCommand getTriggerCommand(int motorAdress)
        {
            return new TriggerCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IRepeatCommand}.
        /// </summary>
        /// <returns>{IRepeatCommand}</returns>
        public virtual IRepeatCommand getRepeatCommand(int motorAdress)
        {
            return new RepeatCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IEncoderDirectionCommand}.
        /// </summary>
        /// <returns>{IEncoderDirectionCommand}</returns>
        public virtual IEncoderDirectionCommand getEncoderDirectionCommand(int motorAdress)
        {
            return new EncoderDirectionCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IDirectionCommand}.
        /// </summary>
        /// <returns>{IDirectionCommand}</returns>
        public virtual IDirectionCommand getRotationDirectionCommand(int motorAdress)
        {
            return new RotationDirectionCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IReverseDirectionCommand}.
        /// </summary>
        /// <returns>{IReverseDirectionCommand}</returns>
        public virtual IReverseDirectionCommand getReverseRotationDirectionCommand(int motorAdress)
        {
            return new ReverseRotationDirectionCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IResetPositionErrorCommand}.
        /// </summary>
        /// <returns>{IResetPositionErrorCommand}</returns>
        public virtual IResetPositionErrorCommand getResetPositionErrorCommand(int motorAdress)
        {
            return new ResetPositionErrorCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IPositionModeCommand}.
        /// </summary>
        /// <returns>{IPositionModeCommand}</returns>
        public virtual IPositionModeCommand getPositionModeCommand(int motorAdress)
        {
            return new PositionModeCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IStepsCommand}.
        /// </summary>
        /// <returns>{IStepsCommand}</returns>
        public virtual IStepsCommand getStepsCommand(int motorAdress)
        {
            return new StepsCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IStepModeCommand}.
        /// </summary>
        /// <returns>{IStepModeCommand}</returns>
        public virtual IStepModeCommand getStepModeCommand(int motorAdress)
        {
            return new StepModeCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IFeedConstNumCommand}.
        /// </summary>
        /// <returns>{IFeedConstNumCommand}</returns>
        public virtual IFeedConstNumCommand getFeedConstNumCommand(int motorAdress)
        {
            return new FeedConstNumCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IFeedConstDenumCommand}.
        /// </summary>
        /// <returns>{IFeedConstDenumCommand}</returns>
        public virtual IFeedConstDenumCommand getFeedConstDenumCommand(int motorAdress)
        {
            return new FeedConstDenumCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IGearNumCommand}.
        /// </summary>
        /// <returns>{IGearNumCommand}</returns>
        public virtual IGearNumCommand getGearNumCommand(int motorAdress)
        {
            return new GearNumCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IGearDenumCommand}.
        /// </summary>
        /// <returns>{IGearDenumCommand}</returns>
        public virtual IGearDenumCommand getGearDenumCommand(int motorAdress)
        {
            return new GearDenumCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICurrentPeakCommand}.
        /// </summary>
        /// <returns>{ICurrentPeakCommand}</returns>
        public virtual ICurrentPeakCommand getCurrentPeakCommand(int motorAdress)
        {
            return new CurrentPeakCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICurrentTimeCommand}.
        /// </summary>
        /// <returns>{ICurrentTimeCommand}</returns>
        public virtual ICurrentTimeCommand getCurrentTimeCommand(int motorAdress)
        {
            return new CurrentTimeCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IAnalogOffsetCommand}.
        /// </summary>
        /// <returns>{IAnalogOffsetCommand}</returns>
        public virtual IAnalogOffsetCommand getAnalogOffsetCommand(int motorAdress)
        {
            return new AnalogOffsetCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IAnalogAmplitudeCommand}.
        /// </summary>
        /// <returns>{IAnalogAmplitudeCommand}</returns>
        public virtual IAnalogAmplitudeCommand getAnalogAmplitudeCommand(int motorAdress)
        {
            return new AnalogAmplitudeCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ISpeedmodeControlTypeCommand}.
        /// </summary>
        /// <returns>{ISpeedmodeControlTypeCommand}</returns>
        public virtual ISpeedmodeControlTypeCommand getSpeedmodeControlTypeCommand(int motorAdress)
        {
            return new SpeedmodeControlTypeCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IEncoderTypeCommand}.
        /// </summary>
        /// <returns>{IEncoderTypeCommand}</returns>
        public virtual IEncoderTypeCommand getEncoderTypeCommand(int motorAdress)
        {
            return new EncoderTypeCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLNodeDistanceCommand}.
        /// </summary>
        /// <returns>{ICLNodeDistanceCommand}</returns>
        public virtual ICLNodeDistanceCommand getCLNodeDistanceCommand(int motorAdress)
        {
            return new CLNodeDistanceCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICascStartCommand}.
        /// </summary>
        /// <returns>{ICascStartCommand}</returns>
        public virtual ICascStartCommand getCascStartCommand(int motorAdress)
        {
            return new CascStartCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICascStopCommand}.
        /// </summary>
        /// <returns>{ICascStopCommand}</returns>
        public virtual ICascStopCommand getCascStopCommand(int motorAdress)
        {
            return new CascStopCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICascIsEnabledCommand}.
        /// </summary>
        /// <returns>{ICascIsEnabledCommand}</returns>
        public virtual ICascIsEnabledCommand getCascIsEnabledCommand(int motorAdress)
        {
            return new CascIsEnabledCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLPosCNTOffsetCommand}.
        /// </summary>
        /// <returns>{ICLPosCNTOffsetCommand}</returns>
        public virtual ICLPosCNTOffsetCommand getCLPosCNTOffsetCommand(int motorAdress)
        {
            return new CLPosCNTOffsetCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IHallModeCommand}.
        /// </summary>
        /// <returns>{IHallModeCommand}</returns>
        public virtual IHallModeCommand getHallModeCommand(int motorAdress)
        {
            return new HallModeCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IMotorIDCommand}.
        /// </summary>
        /// <returns>{IMotorIDCommand}</returns>
        public virtual IMotorIDCommand getMotorIDCommand(int motorAdress)
        {
            return new MotorIDCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IClockInterpolatedCommand}.
        /// </summary>
        /// <returns>{IClockInterpolatedCommand}</returns>
        public virtual IClockInterpolatedCommand getClockInterpolatedCommand(int motorAdress) {
            return new ClockInterpolatedCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IInput1SelectionCommand}.
        /// </summary>
        /// <returns>{IInput1SelectionCommand}</returns>
        public virtual IInput1SelectionCommand getInput1SelectionCommand(int motorAdress)
        {
            return new Input1SelectionCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IInput2SelectionCommand}.
        /// </summary>
        /// <returns>{IInput2SelectionCommand}</returns>
        public virtual IInput2SelectionCommand getInput2SelectionCommand(int motorAdress)
        {
            return new Input2SelectionCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IInput3SelectionCommand}.
        /// </summary>
        /// <returns>{IInput3SelectionCommand}</returns>
        public virtual IInput3SelectionCommand getInput3SelectionCommand(int motorAdress)
        {
            return new Input3SelectionCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IInput4SelectionCommand}.
        /// </summary>
        /// <returns>{IInput4SelectionCommand}</returns>
        public virtual IInput4SelectionCommand getInput4SelectionCommand(int motorAdress)
        {
            return new Input4SelectionCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IInput5SelectionCommand}.
        /// </summary>
        /// <returns>{IInput5SelectionCommand}</returns>
        public virtual IInput5SelectionCommand getInput5SelectionCommand(int motorAdress)
        {
            return new Input5SelectionCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IInput6SelectionCommand}.
        /// </summary>
        /// <returns>{IInput6SelectionCommand}</returns>
        public virtual IInput6SelectionCommand getInput6SelectionCommand(int motorAdress)
        {
            return new Input6SelectionCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IInput7SelectionCommand}.
        /// </summary>
        /// <returns>{IInput7SelectionCommand}</returns>
        public virtual IInput7SelectionCommand getInput7SelectionCommand(int motorAdress)
        {
            return new Input7SelectionCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IInput8SelectionCommand}.
        /// </summary>
        /// <returns>{IInput8SelectionCommand}</returns>
        public virtual IInput8SelectionCommand getInput8SelectionCommand(int motorAdress)
        {
            return new Input8SelectionCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IOutput1SelectionCommand}.
        /// </summary>
        /// <returns>{IOutput1SelectionCommand}</returns>
        public virtual IOutput1SelectionCommand getOutput1SelectionCommand(int motorAdress)
        {
            return new Output1SelectionCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IOutput2SelectionCommand}.
        /// </summary>
        /// <returns>{IOutput2SelectionCommand}</returns>
        public virtual IOutput2SelectionCommand getOutput2SelectionCommand(int motorAdress)
        {
            return new Output2SelectionCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IOutput3SelectionCommand}.
        /// </summary>
        /// <returns>{IOutput3SelectionCommand}</returns>
        public virtual IOutput3SelectionCommand getOutput3SelectionCommand(int motorAdress)
        {
            return new Output3SelectionCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IOutput4SelectionCommand}.
        /// </summary>
        /// <returns>{IOutput4SelectionCommand}</returns>
        public virtual IOutput4SelectionCommand getOutput4SelectionCommand(int motorAdress)
        {
            return new Output4SelectionCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IOutput5SelectionCommand}.
        /// </summary>
        /// <returns>{IOutput5SelectionCommand}</returns>
        public virtual IOutput5SelectionCommand getOutput5SelectionCommand(int motorAdress)
        {
            return new Output5SelectionCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IOutput6SelectionCommand}.
        /// </summary>
        /// <returns>{IOutput6SelectionCommand}</returns>
        public virtual IOutput6SelectionCommand getOutput6SelectionCommand(int motorAdress)
        {
            return new Output6SelectionCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IOutput7SelectionCommand}.
        /// </summary>
        /// <returns>{IOutput7SelectionCommand}</returns>
        public virtual IOutput7SelectionCommand getOutput7SelectionCommand(int motorAdress)
        {
            return new Output7SelectionCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IOutput8SelectionCommand}.
        /// </summary>
        /// <returns>{IOutput8SelectionCommand}</returns>
        public virtual IOutput8SelectionCommand getOutput8SelectionCommand(int motorAdress)
        {
            return new Output8SelectionCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {INextOperationCommand}.
        /// </summary>
        /// <returns>{INextOperationCommand}</returns>
        public virtual INextOperationCommand getNextOperationCommand(int motorAdress)
        {
            return new NextOperationCommandImpl(motorAdress);
        }


        /// <summary>
        /// Erzeugt den {IStartFrequencyCommand}.
        /// </summary>
        /// <returns>{IStartFrequencyCommand}</returns>
        public virtual IStartFrequencyCommand getStartFrequencyCommand(int motorAdress)
        {
            return new StartFrequencyCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IOperationModeCommand}.
        /// </summary>
        /// <returns>{IOperationModeCommand}</returns>
        public virtual IOperationModeCommand getOperationModeCommand(int motorAdress)
        {
            return new OperationModeCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IExternalSwitchTypeCommand}.
        /// </summary>
        /// <returns>{IExternalSwitchTypeCommand}</returns>
        public virtual IExternalSwitchTypeCommand getExternalSwitchTypeCommand(int motorAdress)
        {
            return new ExternalSwitchTypeCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ILimitSwitchBehaviorCommand}.
        /// </summary>
        /// <returns>{ILimitSwitchBehaviorCommand}</returns>
        public virtual ILimitSwitchBehaviorCommand getLimitSwitchBehaviorCommand(int motorAdress)
        {
            return new LimitSwitchBehaviorCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IReverseClearanceCommand}.
        /// </summary>
        /// <returns>{IReverseClearanceCommand}</returns>
        public virtual IReverseClearanceCommand getReverseClearanceCommand(int motorAdress)
        {
            return new ReverseClearanceCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IDeadZoneCommand}.
        /// </summary>
        /// <returns>{IDeadZoneCommand}</returns>
        public virtual IDeadZoneCommand getDeadZoneCommand(int motorAdress)
        {
            return new DeadZoneCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ISoftwareFilterCommand}.
        /// </summary>
        /// <returns>{ISoftwareFilterCommand}</returns>
        public virtual ISoftwareFilterCommand getSoftwareFilterCommand(int motorAdress)
        {
            return new SoftwareFilterCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IAnalogueMinCommand}.
        /// </summary>
        /// <returns>{IAnalogueMinCommand}</returns>
        public virtual IAnalogueCommand getAnalogueMinCommand(int motorAdress)
        {
            return new AnalogueMinCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IAnalogueMaxCommand}.
        /// </summary>
        /// <returns>{IAnalogueMaxCommand}</returns>
        public virtual IAnalogueCommand getAnalogueMaxCommand(int motorAdress)
        {
            return new AnalogueMaxCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IAngelDeviationMaxCommand}.
        /// </summary>
        /// <returns>{IAngelDeviationMaxCommand}</returns>
        public virtual IAngelDeviationCommand getAngelDeviationMaxCommand(int motorAdress)
        {
            return new AngelDeviationMaxCommandImpl(motorAdress);
        }
        /// <summary>
        /// Erzeugt den {ISwingOutTimeCommand}.
        /// </summary>
        /// <returns>{ISwingOutTimeCommand}</returns>
        public virtual ISwingOutTimeCommand getSwingOutTimeCommand(int motorAdress)
        {
            return new SwingOutTimeCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IAddressCommand}.
        /// </summary>
        /// <returns>{IAddressCommand}</returns>
        public virtual IAddressCommand getMotorAddressCommand(int motorAdress)
        {
            return new AddressCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ITemperatureCommand}.
        /// </summary>
        /// <returns>{ITemperatureCommand}</returns>
        public virtual ICommand getTemperatureCommand(int motorAdress)
        {
            return new GetTemperatureCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IEnableAutoCorrectionCommand}.
        /// </summary>
        /// <returns>{IEnableAutoCorrectionCommand}</returns>
        public virtual IEnableAutoCorrectionCommand getEnableAutoCorrectionCommand(int motorAdress)
        {
            return new EnableAutoCorrectionCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IRotationModeCommand}.
        /// </summary>
        /// <returns>{IRotationModeCommand}</returns>
        public virtual IRotationModeCommand getRotationModeCommand(int motorAdress)
        {
            return new RotationModeCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICurrentReductionCommand}.
        /// </summary>
        /// <returns>{ICurrentReductionCommand}</returns>
        public virtual ICurrentReductionCommand getCurrentReductionCommand(int motorAdress)
        {
            return new CurrentReductionCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IPhaseCurrentCommand}.
        /// </summary>
        /// <returns>{IPhaseCurrentCommand}</returns>
        public virtual IPhaseCurrentCommand getPhaseCurrentCommand(int motorAdress)
        {
            return new PhaseCurrentCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IMotorDesignCommand}.
        /// </summary>
        /// <returns>{IMotorDesignCommand}</returns>
        public virtual IMotorDesignCommand getMotorDesignCommand(int motorAdress)
        {
            return new MotorDesignCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ISetSendStatusCommand}.
        /// </summary>
        /// <returns>{ISetSendStatusCommand}</returns>
        public virtual ISetSendStatusCommand getSetSendStatusCommand(int motorAdress)
        {
            return new SetSendStatusCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ISuppressResponseCommand}.
        /// </summary>
        /// <returns>{ISuppressResponseCommand}</returns>
        public virtual ISuppressResponseCommand getSuppressResponseCommand(int motorAdress)
        {
            return new SuppressResponseCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IChooseRecordCommand}.
        /// </summary>
        /// <returns>{IChooseRecordCommand}</returns>
        public virtual IRecordCommand getChooseRecordCommand(int motorAdress)
        {
            return new ChooseRecordCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IIOCommand}.
        /// </summary>
        /// <returns>{IIOCommand}</returns>
        public virtual IIOCommand getIOCommand(int motorAdress)
        {
            return new IOCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IInputMaskCommand}.
        /// </summary>
        /// <returns>{IInputMaskCommand}</returns>
        public virtual IIOCommand getInputMaskCommand(int motorAdress)
        {
            return new InputMaskCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IInputMaskEdgeCommand}.
        /// </summary>
        /// <returns>{IInputMaskEdgeCommand}</returns>
        public virtual IIOCommand getInputMaskEdgeCommand(int motorAdress)
        {
            return new InputMaskEdgeCommandImpl(motorAdress);
        }

        /// <summary>
        /// Modus8 ist ein undokumentierter Befehl um die Zahl der doppelten Motoradressen im
        /// RS485-Multidrop-Modus einzustellen.
        /// </summary>
        /// <returns>{IModus8Command}</returns>
        public virtual ICommand getModus8Command(int motorAdress)
        {
            return new Modus8CommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IKalibrierModusCommand}.
        /// </summary>
        /// <returns>{IKalibrierModusCommand}</returns>
        public virtual ICommand getKalibrierModusCommand(int motorAdress)
        {
            return new KalibrierModusCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IEncoderRotaryCommand}.
        /// </summary>
        /// <returns>{IEncoderRotaryCommand}</returns>
        public virtual IEncoderRotaryCommand getEncoderRotaryCommand(int motorAdress)
        {
            return new EncoderRotaryCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IRampTypeCommand}.
        /// </summary>
        /// <returns>{IRampTypeCommand}</returns>
        public virtual IRampTypeCommand getRampTypeCommand(int motorAdress)
        {
            return new RampTypeCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IRampCommand}.
        /// </summary>
        /// <returns>{IRampCommand}</returns>
        public virtual IRampCommand getRampCommand(int motorAdress)
        {
            return new RampCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IRampCommand}.
        /// </summary>
        /// <returns>{IRampCommand}</returns>
        public virtual IRampCommand getBrakeRampCommand(int motorAdress)
        {
            return new RampBrakeCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IRampCommand}.
        /// </summary>
        /// <returns>{IRampCommand}</returns>
        public virtual IRampCommand getQuickStoppRampCommand(int motorAdress)
        {
            return new RampQuickStoppCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IJerkCommand}.
        /// </summary>
        /// <returns>{IJerkCommand}</returns>
        public virtual IJerkCommand getJerkCommand(int motorAdress)
        {
            return new JerkCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IJerkCommand}.
        /// </summary>
        /// <returns>{IJerkCommand}</returns>
        public virtual IJerkCommand getBrakeJerkCommand(int motorAdress)
        {
            return new JerkBrakeCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLEnableCommand}.
        /// </summary>
        /// <returns>{ICLEnableCommand}</returns>
        public virtual ICLEnableCommand getCLEnableCommand(int motorAdress)
        {
            return new CLEnableCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLIsEnabledCommand}.
        /// </summary>
        /// <returns>{ICLIsEnabledCommand}</returns>
        public virtual ICLIsEnabledCommand getCLIsEnabledCommand(int motorAdress)
        {
            return new CLIsEnabledCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLFollowingErrorWindowCommand}.
        /// </summary>
        /// <returns>{ICLFollowingErrorWindowCommand}</returns>
        public virtual ICLFollowingErrorWindowCommand getCLFollowingErrorWindowCommand(int motorAdress)
        {
            return new CLFollowingErrorWindowCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLFollowingErrorTimeoutCommand}.
        /// </summary>
        /// <returns>{ICLFollowingErrorTimeoutCommand}</returns>
        public virtual ICLFollowingErrorTimeoutCommand getCLFollowingErrorTimeoutCommand(int motorAdress)
        {
            return new CLFollowingErrorTimeoutCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLSpeedErrorWindowCommand}.
        /// </summary>
        /// <returns>{ICLSpeedErrorWindowCommand}</returns>
        public virtual ICLSpeedErrorWindowCommand getCLSpeedErrorWindowCommand(int motorAdress)
        {
            return new CLSpeedErrorWindowCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLSpeedErrorTimeoutCommand}.
        /// </summary>
        /// <returns>{ICLSpeedErrorTimeoutCommand}</returns>
        public virtual ICLSpeedErrorTimeoutCommand getCLSpeedErrorTimeoutCommand(int motorAdress)
        {
            return new CLSpeedErrorTimeoutCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLPositionWindowCommand}.
        /// </summary>
        /// <returns>{ICLPositionWindowCommand}</returns>
        public virtual ICLPositionWindowCommand getCLPositionWindowCommand(int motorAdress)
        {
            return new CLPositionWindowCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLPositionWindowTimeCommand}.
        /// </summary>
        /// <returns>{ICLPositionWindowTimeCommand}</returns>
        public virtual ICLPositionWindowTimeCommand getCLPositionWindowTimeCommand(int motorAdress)
        {
            return new CLPositionWindowTimeCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLOlaCurrentCommand}.
        /// </summary>
        /// <returns>{ICLOlaCurrentCommand}</returns>
        public virtual ICLOlaCurrentCommand getCLOlaCurrentCommand(int motorAdress)
        {
            return new CLOlaCurrentCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLOlaVelocityCommand}.
        /// </summary>
        /// <returns>{ICLOlaVelocityCommand}</returns>
        public virtual ICLOlaVelocityCommand getCLOlaVelocityCommand(int motorAdress)
        {
            return new CLOlaVelocityCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLOlaLoadAngleCommand}.
        /// </summary>
        /// <returns>{ICLOlaLoadAngleCommand}</returns>
        public virtual ICLOlaLoadAngleCommand getCLOlaLoadAngleCommand(int motorAdress)
        {
            return new CLOlaLoadAngleCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLLoadAngleCommand}.
        /// </summary>
        /// <returns>{ICLLoadAngleCommand}</returns>
        public virtual ICLLoadAngleCommand getCLLoadAngleCommand(int motorAdress)
        {
            return new CLLoadAngleCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLMotorPPCommand}.
        /// </summary>
        /// <returns>{ICLMotorPPCommand}</returns>
        public virtual ICLMotorPPCommand getCLMotorPPCommand(int motorAdress)
        {
            return new CLMotorPPCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLRotencIncCommand}.
        /// </summary>
        /// <returns>{ICLRotencIncCommand}</returns>
        public virtual ICLRotencIncCommand getCLRotencIncCommand(int motorAdress)
        {
            return new CLRotencIncCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IBrakeCommand}.
        /// </summary>
        /// <returns>{IBrakeCommand}</returns>
        public virtual IBrakeCommand getBrakeTACommand(int motorAdress)
        {
            return new BrakeTACommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IBrakeCommand}.
        /// </summary>
        /// <returns>{IBrakeCommand}</returns>
        public virtual IBrakeCommand getBrakeTBCommand(int motorAdress)
        {
            return new BrakeTBCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IBrakeCommand}.
        /// </summary>
        /// <returns>{IBrakeCommand}</returns>
        public virtual IBrakeCommand getBrakeTCCommand(int motorAdress)
        {
            return new BrakeTCCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IDSPDriveCommand}.
        /// </summary>
        /// <returns>{IDSPDrivePLowCommand}</returns>
        public virtual IDSPDriveCommand getDSPDrivePLowCommand(int motorAdress)
        {
            return new DSPDrivePLowCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IDSPDriveCommand}.
        /// </summary>
        /// <returns>{IDSPDrivePHighCommand}</returns>
        public virtual IDSPDriveCommand getDSPDrivePHighCommand(int motorAdress)
        {
            return new DSPDrivePHighCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IDSPDriveCommand}.
        /// </summary>
        /// <returns>{IDSPDrivePScaleCommand}</returns>
        public virtual IDSPDriveCommand getDSPDrivePScaleCommand(int motorAdress)
        {
            return new DSPDrivePScaleCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IDSPDriveCommand}.
        /// </summary>
        /// <returns>{IDSPDriveILowCommand}</returns>
        public virtual IDSPDriveCommand getDSPDriveILowCommand(int motorAdress)
        {
            return new DSPDriveILowCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IDSPDriveCommand}.
        /// </summary>
        /// <returns>{IDSPDriveIHighCommand}</returns>
        public virtual IDSPDriveCommand getDSPDriveIHighCommand(int motorAdress)
        {
            return new DSPDriveIHighCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IDSPDriveCommand}.
        /// </summary>
        /// <returns>{IDSPDriveIScaleCommand}</returns>
        public virtual IDSPDriveCommand getDSPDriveIScaleCommand(int motorAdress)
        {
            return new DSPDriveIScaleCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IStartBootloaderCommand}.
        /// </summary>
        /// <returns>{IStartBootloaderCommand}</returns>
        public virtual IStartBootloaderCommand getStartBootloaderCommand(int motorAdress, ISerialPortSetting serialPortSettings)
        {
            return new StartBootloaderCommandImpl(motorAdress, serialPortSettings);
        }

        #region Wartung

        /// <summary>
        /// Erzeugt den {IBaudrateCommand}.
        /// </summary>
        /// <returns>{IBaudrateCommand}</returns>
        public virtual IBaudrateCommand getBaudrateCommand(int motorAdress)
        {
            return new BaudrateCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IUseCRCCommand}.
        /// </summary>
        /// <returns>{IUseCRCCommand}</returns>
        public virtual IUseCRCCommand getUseCRCCommand(int motorAdress)
        {
            return new UseCRCCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {IDebounceTimeCommand}.
        /// </summary>
        /// <returns>{IDebounceTimeCommand}</returns>
        public virtual IDebounceTimeCommand getDebounceTimeCommand(int motorAdress)
        {
            return new DebounceTimeCommandImpl(motorAdress);
        }

        #endregion //Wartung

        #region Closed-Loop Befehle

        /// <summary>
        /// Erzeugt den {ICLKPvZCommand}
        /// </summary>
        /// <param name="motorAdress">die Addresse des Motors</param>
        public virtual ICLControlParameterCommand getCLKPvZCommand(int motorAdress)
        {
            return new CLKPvZCommandImpl(motorAdress);

        }

        /// <summary>
        /// Erzeugt den {ICLKPvNCommand}
        /// </summary>
        /// <param name="motorAdress">die Addresse des Motors</param>
        public virtual ICLControlParameterCommand getCLKPvNCommand(int motorAdress)
        {
            return new CLKPvNCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLKPsZCommand}
        /// </summary>
        /// <param name="motorAdress">die Addresse des Motors</param>
        public virtual ICLControlParameterCommand getCLKPsZCommand(int motorAdress)
        {
            return new CLKPsZCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLKPsNCommand}
        /// </summary>
        /// <param name="motorAdress">die Addresse des Motors</param>
        public virtual ICLControlParameterCommand getCLKPsNCommand(int motorAdress)
        {
            return new CLKPsNCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLKPcsvZCommand}
        /// </summary>
        /// <param name="motorAdress">die Addresse des Motors</param>
        public virtual ICLControlParameterCommand getCLKPcsvZCommand(int motorAdress)
        {
            return new CLKPcsvZCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLKPcsvNCommand}
        /// </summary>
        /// <param name="motorAdress">die Addresse des Motors</param>
        public virtual ICLControlParameterCommand getCLKPcsvNCommand(int motorAdress)
        {
            return new CLKPcsvNCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLKPcssZCommand}
        /// </summary>
        /// <param name="motorAdress">die Addresse des Motors</param>
        public virtual ICLControlParameterCommand getCLKPcssZCommand(int motorAdress)
        {
            return new CLKPcssZCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLKPcssNCommand}
        /// </summary>
        /// <param name="motorAdress">die Addresse des Motors</param>
        public virtual ICLControlParameterCommand getCLKPcssNCommand(int motorAdress)
        {
            return new CLKPcssNCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLKIvZCommand}
        /// </summary>
        /// <param name="motorAdress">die Addresse des Motors</param>
        public virtual ICLControlParameterCommand getCLKIvZCommand(int motorAdress)
        {
            return new CLKIvZCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLKIvNCommand}
        /// </summary>
        /// <param name="motorAdress">die Addresse des Motors</param>
        public virtual ICLControlParameterCommand getCLKIvNCommand(int motorAdress)
        {
            return new CLKIvNCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLKIsZCommand}
        /// </summary>
        /// <param name="motorAdress">die Addresse des Motors</param>
        public virtual ICLControlParameterCommand getCLKIsZCommand(int motorAdress)
        {
            return new CLKIsZCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLKIsNCommand}
        /// </summary>
        /// <param name="motorAdress">die Addresse des Motors</param>
        public virtual ICLControlParameterCommand getCLKIsNCommand(int motorAdress)
        {
            return new CLKIsNCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLKIcsvZCommand}
        /// </summary>
        /// <param name="motorAdress">die Addresse des Motors</param>
        public virtual ICLControlParameterCommand getCLKIcsvZCommand(int motorAdress)
        {
            return new CLKIcsvZCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLKIcsvNCommand}
        /// </summary>
        /// <param name="motorAdress">die Addresse des Motors</param>
        public virtual ICLControlParameterCommand getCLKIcsvNCommand(int motorAdress)
        {
            return new CLKIcsvNCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLKIcssZCommand}
        /// </summary>
        /// <param name="motorAdress">die Addresse des Motors</param>
        public virtual ICLControlParameterCommand getCLKIcssZCommand(int motorAdress)
        {
            return new CLKIcssZCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLKIcssNCommand}
        /// </summary>
        /// <param name="motorAdress">die Addresse des Motors</param>
        public virtual ICLControlParameterCommand getCLKIcssNCommand(int motorAdress)
        {
            return new CLKIcssNCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLKDvZCommand}
        /// </summary>
        /// <param name="motorAdress">die Addresse des Motors</param>
        public virtual ICLControlParameterCommand getCLKDvZCommand(int motorAdress)
        {
            return new CLKDvZCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLKDvNCommand}
        /// </summary>
        /// <param name="motorAdress">die Addresse des Motors</param>
        public virtual ICLControlParameterCommand getCLKDvNCommand(int motorAdress)
        {
            return new CLKDvNCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLKDsZCommand}
        /// </summary>
        /// <param name="motorAdress">die Addresse des Motors</param>
        public virtual ICLControlParameterCommand getCLKDsZCommand(int motorAdress)
        {
            return new CLKDsZCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLKDsNCommand}
        /// </summary>
        /// <param name="motorAdress">die Addresse des Motors</param>
        public virtual ICLControlParameterCommand getCLKDsNCommand(int motorAdress)
        {
            return new CLKDsNCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLKDcsvZCommand}
        /// </summary>
        /// <param name="motorAdress">die Addresse des Motors</param>
        public virtual ICLControlParameterCommand getCLKDcsvZCommand(int motorAdress)
        {
            return new CLKDcsvZCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLKDcsvNCommand}
        /// </summary>
        /// <param name="motorAdress">die Addresse des Motors</param>
        public virtual ICLControlParameterCommand getCLKDcsvNCommand(int motorAdress)
        {
            return new CLKDcsvNCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLKDcssZCommand}
        /// </summary>
        /// <param name="motorAdress">die Addresse des Motors</param>
        public virtual ICLControlParameterCommand getCLKDcssZCommand(int motorAdress)
        {
            return new CLKDcssZCommandImpl(motorAdress);
        }

        /// <summary>
        /// Erzeugt den {ICLKDcssNCommand}
        /// </summary>
        /// <param name="motorAdress">die Addresse des Motors</param>
        public virtual ICLControlParameterCommand getCLKDcssNCommand(int motorAdress)
        {
            return new CLKDcssNCommandImpl(motorAdress);
        }        

        #endregion //Closed-Loop Befehle

    }
}
