using Command.NewSoftwareCommandsImpl;
using Command.Interface;
using Command.ClosedLoopCommandsImpl;

namespace Command.Factory
{
    public class NewSoftwareCommandFactory : CommandFactory
    {
        new public static NewSoftwareCommandFactory getInstance()
        {
            if (commandFactory == null)
            {
                commandFactory = new NewSoftwareCommandFactory();
            }
            return (NewSoftwareCommandFactory)commandFactory;
        }
        public override IBreakCommand getBreakCommand(int motorAdress)
        {
            return new NewSoftwareBreakCommandImpl(motorAdress);
        }
        public override IStatusCommand getStatusCommand(int motorAdress)
        {
            return new NewSoftwareStatusCommandImpl(motorAdress);
        }
        public IVersionCommand getVersionCommand(int motorAdress)
        {
            return new NewSoftwareVersionCommandImpl(motorAdress);
        }
        public IErrorCommand getErrorCommand(int motorAdress)
        {
            return new NewSoftwareErrorCommandImpl(motorAdress);
        }

        public ICommand getPositionCommand(int motorAdress)
        {
            return new NewSoftwareGetPositionCommandImpl(motorAdress);
        }
        public ICommand getResetPositionCommand(int motorAdress)
        {
            return new NewSoftwareResetPositionCommandImpl(motorAdress);
        }
        public ICommand getResetCounterCommand(int motorAdress)
        {
            return new NewSoftwareResetCounterCommandImpl(motorAdress);
        }

        public ICommand getResetAllSettingsCommand(int motorAdress)
        {
            return new NewSoftwareResetAllSettingsCommandImpl(motorAdress);
        }

        public override IStartTravelProfileCommand getStartTravelProfileCommand(int motorAdress)
        {
            return new NewSoftwareStartTravelProfileCommandImpl(motorAdress);
        }
        public override IStopTravelProfileCommand getStopTravelProfileCommand(int motorAdress)
        {
            return new NewSoftwareStopTravelProfileCommandImpl(motorAdress);
        }
        public override IRecordCommand getRecordCommand(int motorAdress)
        {
            return new NewSoftwareRecordCommandImpl(motorAdress);
        }
        public override IMaxFrequencyCommand getMaxFrequencyCommand(int motorAdress)
        {
            return new NewSoftwareMaxFrequencyCommandImpl(motorAdress);
        }
        public IMaxFrequencyCommand getMaxFrequency2Command(int motorAdress)
        {
            return new NewSoftwareMaxFrequency2CommandImpl(motorAdress);
        }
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
        public IRepeatCommand getRepeatCommand(int motorAdress)
        {
            return new NewSoftwareRepeatCommandImpl(motorAdress);
        }

        public override IEncoderDirectionCommand getEncoderDirectionCommand(int motorAdress)
        {
            return new NewSoftwareEncoderDirectionCommandImpl(motorAdress);
        }
        public IDirectionCommand getRotationDirectionCommand(int motorAdress)
        {
            return new NewSoftwareRotationDirectionCommandImpl(motorAdress);
        }
        public IReverseDirectionCommand getReverseRotationDirectionCommand(int motorAdress)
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

        public IPositionModeCommand getPositionModeCommand(int motorAdress)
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
        public ILimitSwitchBehaviorCommand getLimitSwitchBehaviorCommand(int motorAdress)
        {
            return new NewSoftwareLimitSwitchBehaviorCommandImpl(motorAdress);
        }
        public override IReverseClearanceCommand getReverseClearanceCommand(int motorAdress)
        {
            return new NewSoftwareReverseClearanceCommandImpl(motorAdress);
        }

        public IDeadZoneCommand getDeadZoneCommand(int motorAdress)
        {
            return new NewSoftwareDeadZoneCommandImpl(motorAdress);
        }
        public override ISoftwareFilterCommand getSoftwareFilterCommand(int motorAdress)
        {
            return new NewSoftwareSoftwareFilterCommandImpl(motorAdress);
        }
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
        public IRotationModeCommand getRotationModeCommand(int motorAdress)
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

        public override ISetSendStatusCommand getSetSendStatusCommand(int motorAdress)
        {
            return new NewSoftwareSetSendStatusCommandImpl(motorAdress);
        }

        public ISuppressResponseCommand getSuppressResponseCommand(int motorAdress)
        {
            return new NewSoftwareSuppressResponseCommandImpl(motorAdress);
        }

        public IRecordCommand getChooseRecordCommand(int motorAdress)
        {
            return new NewSoftwareChooseRecordCommandImpl(motorAdress);
        }

        public IIOCommand getIOCommand(int motorAdress)
        {
            return new NewSoftwareIOCommandImpl(motorAdress);
        }

        public IIOCommand getInputMaskCommand(int motorAdress)
        {
            return new NewSoftwareInputMaskCommandImpl(motorAdress);
        }
        public IIOCommand getInputMaskEdgeCommand(int motorAdress)
        {
            return new NewSoftwareInputMaskEdgeCommandImpl(motorAdress);
        }
        public ICommand getModus8Command(int motorAdress)
        {
            return new NewSoftwareModus8CommandImpl(motorAdress);
        }
        public ICommand getKalibrierModusCommand(int motorAdress)
        {
            return new NewSoftwareKalibrierModusCommandImpl(motorAdress);
        }
        public IEncoderRotaryCommand getEncoderRotaryCommand(int motorAdress)
        {
            return new NewSoftwareEncoderRotaryCommandImpl(motorAdress);
        }

        public IRampTypeCommand getRampTypeCommand(int motorAdress)
        {
            return new RampTypeCommandImpl(motorAdress);
        }
        public ICLEnableCommand getCLEnableCommand(int motorAdress)
        {
            return new CLEnableCommandImpl(motorAdress);
        }
        public ICLFollowingErrorWindowCommand getCLFollowingErrorWindowCommand(int motorAdress)
        {
            return new CLFollowingErrorWindowCommandImpl(motorAdress);
        }
        public ICLFollowingErrorTimeoutCommand getCLFollowingErrorTimeoutCommand(int motorAdress)
        {
            return new CLFollowingErrorTimeoutCommandImpl(motorAdress);
        }
        public ICLSpeedErrorWindowCommand getCLSpeedErrorWindowCommand(int motorAdress)
        {
            return new CLSpeedErrorWindowCommandImpl(motorAdress);
        }
        public ICLSpeedErrorTimeoutCommand getCLSpeedErrorTimeoutCommand(int motorAdress)
        {
            return new CLSpeedErrorTimeoutCommandImpl(motorAdress);
        }
        public ICLPositionWindowCommand getCLPositionWindowCommand(int motorAdress)
        {
            return new CLPositionWindowCommandImpl(motorAdress);
        }
        public ICLPositionWindowTimeCommand getCLPositionWindowTimeCommand(int motorAdress)
        {
            return new CLPositionWindowTimeCommandImpl(motorAdress);
        }
        public ICLMotorPPCommand getCLMotorPPCommand(int motorAdress)
        {
            return new CLMotorPPCommandImpl(motorAdress);
        }
        public ICLRotencIncCommand getCLRotencIncCommand(int motorAdress)
        {
            return new CLRotencIncCommandImpl(motorAdress);
        }
        public ICLRotencRevCommand getCLRotencRevCommand(int motorAdress)
        {
            return new CLRotencRevCommandImpl(motorAdress);
        }
        public IBrakeCommand getBrakeTACommand(int motorAdress)
        {
            return new NewSoftwareBrakeTACommandImpl(motorAdress);
        }
        public IBrakeCommand getBrakeTBCommand(int motorAdress)
        {
            return new NewSoftwareBrakeTBCommandImpl(motorAdress);
        }
        public IBrakeCommand getBrakeTCCommand(int motorAdress)
        {
            return new NewSoftwareBrakeTCCommandImpl(motorAdress);
        }
        public ICLControlParameterCommand getCLKPvZCommand(int motorAdress)
        {
            return new CLKPvZCommandImpl(motorAdress);
        }
        public ICLControlParameterCommand getCLKPvNCommand(int motorAdress)
        {
            return new CLKPvNCommandImpl(motorAdress);
        }
        public ICLControlParameterCommand getCLKPsZCommand(int motorAdress)
        {
            return new CLKPsZCommandImpl(motorAdress);
        }
        public ICLControlParameterCommand getCLKPsNCommand(int motorAdress)
        {
            return new CLKPsNCommandImpl(motorAdress);
        }
        public ICLControlParameterCommand getCLKPcsvZCommand(int motorAdress)
        {
            return new CLKPcsvZCommandImpl(motorAdress);
        }
        public ICLControlParameterCommand getCLKPcsvNCommand(int motorAdress)
        {
            return new CLKPcsvNCommandImpl(motorAdress);
        }
        public ICLControlParameterCommand getCLKPcssZCommand(int motorAdress)
        {
            return new CLKPcssZCommandImpl(motorAdress);
        }
        public ICLControlParameterCommand getCLKPcssNCommand(int motorAdress)
        {
            return new CLKPcssNCommandImpl(motorAdress);
        }
        public ICLControlParameterCommand getCLKIvZCommand(int motorAdress)
        {
            return new CLKIvZCommandImpl(motorAdress);
        }
        public ICLControlParameterCommand getCLKIvNCommand(int motorAdress)
        {
            return new CLKIvNCommandImpl(motorAdress);
        }
        public ICLControlParameterCommand getCLKIsZCommand(int motorAdress)
        {
            return new CLKIsZCommandImpl(motorAdress);
        }
        public ICLControlParameterCommand getCLKIsNCommand(int motorAdress)
        {
            return new CLKIsNCommandImpl(motorAdress);
        }
        public ICLControlParameterCommand getCLKIcsvZCommand(int motorAdress)
        {
            return new CLKIcsvZCommandImpl(motorAdress);
        }
        public ICLControlParameterCommand getCLKIcsvNCommand(int motorAdress)
        {
            return new CLKIcsvNCommandImpl(motorAdress);
        }
        public ICLControlParameterCommand getCLKIcssZCommand(int motorAdress)
        {
            return new CLKIcssZCommandImpl(motorAdress);
        }
        public ICLControlParameterCommand getCLKIcssNCommand(int motorAdress)
        {
            return new CLKIcssNCommandImpl(motorAdress);
        }
        public ICLControlParameterCommand getCLKDvZCommand(int motorAdress)
        {
            return new CLKDvZCommandImpl(motorAdress);
        }
        public ICLControlParameterCommand getCLKDvNCommand(int motorAdress)
        {
            return new CLKDvNCommandImpl(motorAdress);
        }
        public ICLControlParameterCommand getCLKDsZCommand(int motorAdress)
        {
            return new CLKDsZCommandImpl(motorAdress);
        }
        public ICLControlParameterCommand getCLKDsNCommand(int motorAdress)
        {
            return new CLKDsNCommandImpl(motorAdress);
        }
        public ICLControlParameterCommand getCLKDcsvZCommand(int motorAdress)
        {
            return new CLKDcsvZCommandImpl(motorAdress);
        }
        public ICLControlParameterCommand getCLKDcsvNCommand(int motorAdress)
        {
            return new CLKDcsvNCommandImpl(motorAdress);
        }
        public ICLControlParameterCommand getCLKDcssZCommand(int motorAdress)
        {
            return new CLKDcssZCommandImpl(motorAdress);
        }
        public ICLControlParameterCommand getCLKDcssNCommand(int motorAdress)
        {
            return new CLKDcssNCommandImpl(motorAdress);
        }
    }
}
