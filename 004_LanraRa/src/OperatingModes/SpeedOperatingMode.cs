/*
 * Speed operating mode that allows only speed operations and has 32 default operations.
 */
using System.Collections.Generic;
using LanraRa.Base;
using LanraRa.Constants;
using LanraRa.Interface;
using LanraRa.OperationTypes;

namespace LanraRa.OperatingModes
{
    public class SpeedOperatingMode : BaseOperatingMode
    {
        private SpeedOperatingMode() { }

        public SpeedOperatingMode(IMotorSetting motorSettings)
            : base(motorSettings)
        {}

        public override string Name { get { return Messages.speedOperatingMode; } }

        protected override void FillAllowedOperationTypes(IList<IOperationType> allowedOperationTypes)
        {
            allowedOperationTypes.Add(new SpeedOperationType(this.MotorSettings));
        }

        protected override void FillOperations()
        {
            // Existing operations are kept; the 32 defaults are created only when the setting
            // holds none.
            if (this.MotorSettings.getOperations().Count <= 0)
            {
                for (int i = 0; i < 32; i++)
                {
                    this.MotorSettings.CreateOperation(new SpeedOperationType(this.MotorSettings));
                }
            }
        }
    }
}
