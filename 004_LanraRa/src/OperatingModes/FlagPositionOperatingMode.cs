/*
 * Flag position operating mode with start, trigger and limit-switch input labels. It allows flag
 * position operations plus internal and external reference runs.
 */
using System.Collections.Generic;
using LanraRa.Base;
using LanraRa.Constants;
using LanraRa.Interface;
using LanraRa.OperationTypes;

namespace LanraRa.OperatingModes
{
    public class FlagPositionOperatingMode : BaseOperatingMode
    {
        private FlagPositionOperatingMode() { }

        public FlagPositionOperatingMode(IMotorSetting motorSettings)
            : base(motorSettings) { }
        public override string Input_1 { get { return Messages.Input_Start; } }
        public override string Input_5 { get { return Messages.Input_Trigger; } }
        public override string Input_6 { get { return Messages.Input_Endschalter; } }
        public override string Name { get { return Messages.flagPositionOperatingMode; } }
        protected override void FillAllowedOperationTypes(IList<IOperationType> allowedOperationTypes)
        {
            allowedOperationTypes.Add(new FlagPositionOperationType(this.MotorSettings));
            allowedOperationTypes.Add(new ReferenceRunInternalOperationType(this.MotorSettings));
            allowedOperationTypes.Add(new ReferenceRunExternalOperationType(this.MotorSettings));
        }

        /// <summary>
        /// The defaults are 32 flag position operations only. Reference-run operations are allowed,
        /// so copied settings may keep them, but none are created here.
        /// </summary>
        protected override void FillOperations()
        {
            for (int i = 0; i < 32; i++)
            {
                this.MotorSettings.CreateOperation(new FlagPositionOperationType(this.MotorSettings));
            }
        }
    }
}
