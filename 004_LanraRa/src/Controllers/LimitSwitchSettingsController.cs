/*
 * Moves the behavior settings of the internal and external limit switches between one motor,
 * chosen by motorAddress, and the in-memory settings held by a shared MotorSettingsController. The
 * constructor keeps that controller and builds motorCommands from its serial port setting.
 * SaveToMotor writes the four behaviors to the motor. Only if that write succeeds does it copy
 * them, together with gear reduction and feed rate, into the settings model. ReadFromMotor reads
 * the four behaviors back into the model. Both methods first read the motor's version and store it
 * on the shared controller before sending their own command.
 */
using System;
using Command.Constants;
using LanraRa.Interface;
using LanraRa.TO;
using LanraRa.Base;

namespace LanraRa.Controllers
{
    public class LimitSwitchSettingsController : AbstractBaseController, ILimitSwitchSettingsController
    {
        /// <summary>
        /// Address of the motor that every command in this class is sent to.
        /// </summary>
        private int motorAddress;
        /// <summary>
        /// Shared settings controller that supplies the serial port setting, the support log, the
        /// version calls, and the MotorSetting and Operation objects that both public methods
        /// update.
        /// </summary>
        private MotorSettingsController motorSettingsController;

        public LimitSwitchSettingsController(int motorAddress, IMotorSettingsController motorSettingsController)
        {
            this.motorAddress = motorAddress;
            // This cast to the concrete class throws InvalidCastException if any other
            // IMotorSettingsController implementation is passed.
            this.motorSettingsController = (MotorSettingsController)motorSettingsController;

            // Must run after both fields are set, because createMotorCommands reads the serial
            // port setting through motorSettingsController.
            createMotorCommands();
        }

        protected override void createMotorCommands()
        {
            // Gets a command set bound to the serial port setting of the shared motor settings;
            // both public methods send all their motor calls through it.
            motorCommands = commandFactory.getMotorCommands(motorSettingsController.MotorSetting.getCommunicationSettings().getSerialPortSetting());
        }

        /// <summary>
        /// Left empty; this controller does its work only through SaveToMotor and ReadFromMotor.
        /// </summary>
        public override void Execute()
        {

        }

        #region ILimitSwitchSettingsController Members

        /// <summary>
        /// Returns false as soon as SetError reports the failed write, leaving the settings model
        /// untouched; returns true after the model has been updated.
        /// </summary>
        public bool SaveToMotor(LimitSwitchSettingsTo limitSwitchSettingsTo)
        {
            // Uses the controller's current support log for this call.
            motorCommands.Supportlog = motorSettingsController.Supportlog;

            // read Version
            String version = motorSettingsController.GetVersion(motorAddress);
            motorSettingsController.SetVersion(version);

            // Each string in the TO is parsed against its own Internal or External enum type, and
            // the result is cast to the shared ReferenceRunBehaviors or NormalRunBehaviors type.
            // The argument order is reference then normal, internal first, then external.
            bool retval = motorCommands.SetLimitSwitchBehavior(motorAddress,
                (ReferenceRunBehaviors)EnumPattern.Parse(typeof(InternalReferenceRunBehaviors), limitSwitchSettingsTo.InternalReferenceRunBehavior),
                (NormalRunBehaviors)EnumPattern.Parse(typeof(InternalNormalRunBehaviors), limitSwitchSettingsTo.InternalNormalRunBehavior),
                (ReferenceRunBehaviors)EnumPattern.Parse(typeof(ExternalReferenceRunBehaviors), limitSwitchSettingsTo.ExternalReferenceRunBehavior),
                (NormalRunBehaviors)EnumPattern.Parse(typeof(ExternalNormalRunBehaviors), limitSwitchSettingsTo.ExternalNormalRunBehavior));

            // SetError receives retval == false as its error flag; when it returns true, the model
            // is not changed.
            if (SetError(motorCommands, retval == false, new System.Diagnostics.StackTrace(true)))
            {
                return false;
            }

            // The model is written only after the motor accepted the values, and each string is
            // parsed again exactly as it was for the command.
            motorSettingsController.MotorSetting.getExternalLimitSwitchSettings().NormalRunBehavior = (NormalRunBehaviors)EnumPattern.Parse(typeof(ExternalNormalRunBehaviors), limitSwitchSettingsTo.ExternalNormalRunBehavior);
            motorSettingsController.MotorSetting.getExternalLimitSwitchSettings().ReferenceRunBehavior = (ReferenceRunBehaviors)EnumPattern.Parse(typeof(ExternalReferenceRunBehaviors), limitSwitchSettingsTo.ExternalReferenceRunBehavior);
            motorSettingsController.MotorSetting.getInternalLimitSwitchSettings().NormalRunBehavior = (NormalRunBehaviors)EnumPattern.Parse(typeof(InternalNormalRunBehaviors), limitSwitchSettingsTo.InternalNormalRunBehavior);
            motorSettingsController.MotorSetting.getInternalLimitSwitchSettings().ReferenceRunBehavior = (ReferenceRunBehaviors)EnumPattern.Parse(typeof(InternalReferenceRunBehaviors), limitSwitchSettingsTo.InternalReferenceRunBehavior);
            // Nicht im Motor, aber wird im gleichen TO an gesendet
            motorSettingsController.MotorSetting.getDisplaySettings().GearReduction = limitSwitchSettingsTo.GearReduction;
            motorSettingsController.MotorSetting.getDisplaySettings().GearReductionEnable = limitSwitchSettingsTo.GearReductionEnable;
            motorSettingsController.MotorSetting.getDisplaySettings().FeedRate = limitSwitchSettingsTo.FeedRate;
            motorSettingsController.MotorSetting.getDisplaySettings().FeedRateEnable = limitSwitchSettingsTo.FeedRateEnable;

            // Only gear reduction, not feed rate, is also copied to the current operation.
            motorSettingsController.OperationController.Operation.GearReduction = limitSwitchSettingsTo.GearReduction;
            motorSettingsController.OperationController.Operation.GearReductionEnable = limitSwitchSettingsTo.GearReductionEnable;



            return true;
        }

        /// <summary>
        /// Mirror of SaveToMotor: returns false when SetError reports the failed read, otherwise
        /// stores the four behaviors in the model and returns true.
        /// </summary>
        public bool ReadFromMotor()
        {
            motorCommands.Supportlog = motorSettingsController.Supportlog;

            // read Version
            String version = motorSettingsController.GetVersion(motorAddress);
            motorSettingsController.SetVersion(version);

            NormalRunBehaviors internalNormalRunBehavior;
            ReferenceRunBehaviors internalReferenceRunBehavior;
            NormalRunBehaviors externalNormalRunBehavior;
            ReferenceRunBehaviors externalReferenceRunBehavior;

            // The out parameters come back in the order internal reference, internal normal,
            // external reference, external normal, which differs from the declaration order above.
            bool retval = motorCommands.GetLimitSwitchBehavior(motorAddress, out internalReferenceRunBehavior, out internalNormalRunBehavior, out externalReferenceRunBehavior, out externalNormalRunBehavior);


            if (SetError(motorCommands, retval == false, new System.Diagnostics.StackTrace(true)))
            {
                return false;
            }

            // Values are stored as returned, with no parsing, since they already have the shared
            // enum types.
            motorSettingsController.MotorSetting.getExternalLimitSwitchSettings().NormalRunBehavior = externalNormalRunBehavior;
            motorSettingsController.MotorSetting.getExternalLimitSwitchSettings().ReferenceRunBehavior = externalReferenceRunBehavior;
            motorSettingsController.MotorSetting.getInternalLimitSwitchSettings().NormalRunBehavior = internalNormalRunBehavior;
            motorSettingsController.MotorSetting.getInternalLimitSwitchSettings().ReferenceRunBehavior = internalReferenceRunBehavior;

            return true;
        }
        #endregion
    }
}
