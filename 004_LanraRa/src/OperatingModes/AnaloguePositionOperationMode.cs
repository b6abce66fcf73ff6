/*
 * Analogue position operating mode: its only allowed operation type is analogue position, and
 * resetting it creates 32 operations of that type.
 */
using System.Collections.Generic;
using LanraRa.Base;
using LanraRa.Constants;
using LanraRa.Interface;
using LanraRa.OperationTypes;

namespace LanraRa.OperatingModes
{
    public class AnaloguePositionOperationMode : BaseOperatingMode
    {
        /// <summary>
        /// Uses the base constructor without a setting, so the allowed type is created while
        /// MotorSettings is still null.
        /// </summary>
        private AnaloguePositionOperationMode() { }

        public AnaloguePositionOperationMode(IMotorSetting motorSettings)
            : base(motorSettings) { }

        public override string Input_6 { get { return Messages.Input_Richtung; } }
        public override string Name { get { return Messages.analoguePositionOperationMode; } }

        protected override void FillAllowedOperationTypes(IList<IOperationType> allowedOperationTypes)
        {
            allowedOperationTypes.Add(new AnaloguePositionOperationType(this.MotorSettings));
        }

        protected override void FillOperations()
        {
            for (int i = 0; i < 32; i++)
            {
                this.MotorSettings.CreateOperation(new AnaloguePositionOperationType(this.MotorSettings));
            }
        }
    }
}
