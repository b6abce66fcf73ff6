/*
 * Torque operating mode: inputs 2 to 6 have empty labels, torque is the only allowed operation
 * type, and the default is a single torque operation.
 */
using System.Collections.Generic;
using LanraRa.Base;
using LanraRa.Constants;
using LanraRa.Interface;
using LanraRa.OperationTypes;

namespace LanraRa.OperatingModes
{
    public class TorqueOperationMode : BaseOperatingMode
    {
        private TorqueOperationMode() { }

        public TorqueOperationMode(IMotorSetting motorSettings)
            : base(motorSettings) { }
        /// <summary>
        /// Empty strings replace the base labels for inputs 2 to 6, while Input_1 keeps the base
        /// enable label.
        /// </summary>
        public override string Input_2 { get { return ""; } }
        public override string Input_3 { get { return ""; } }
        public override string Input_4 { get { return ""; } }
        public override string Input_5 { get { return ""; } }
        public override string Input_6 { get { return ""; } }

        public override string Name { get { return Messages.torqueOperationMode; } }

        protected override void FillAllowedOperationTypes(IList<IOperationType> allowedOperationTypes)
        {
            allowedOperationTypes.Add(new TorqueOperationType(this.MotorSettings));
        }

        protected override void FillOperations()
        {
            // The loop runs exactly once, creating one operation.
            for (int i = 0; i < 1; i++)
            {
                this.MotorSettings.CreateOperation(new TorqueOperationType(this.MotorSettings));
            }
        }
    }
}
