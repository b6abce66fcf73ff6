/*
 * Describes the analogue operation mode. Its display name comes from Messages, its command code is
 * the same AnaloguePosition code the analogue position type sends, and it keeps all of the base
 * type's field enable flags. Ramp objects are made only for trapezoid, sine and jerk-free ramps,
 * and its graphic description carries just the title.
 */
using Command.Constants;
using Command.Interface;
using LanraRa.Base;
using LanraRa.Graphic;
using LanraRa.Interface;
using LanraRa.RampType;
using System;

namespace LanraRa.OperationTypes
{
    public class AnalogueOperationsType : BaseOperationType
    {
        public AnalogueOperationsType()
        {
        }

        public override string Name
        {
            get { return Messages.analogueOperationsType; }
        }

        public override byte[] OperationType()
        {
            return PositionType.AnaloguePosition;
        }

        /// <summary>
        /// Any other ramp value yields null, so the caller gets no ramp object.
        /// </summary>
        public override IRampType createRampType(RampTypeValue rampType)
        {
            IRampType rtype = null;

            if (rampType == RampTypeValue.TrapezRamp)
            {
                rtype = new TrapezRampType();
            }
            else if (rampType == RampTypeValue.SinusRamp)
            {
                rtype = new SinusRampType();
            }
            else if (rampType == RampTypeValue.JerkFreeRamp)
            {
                rtype = new JerkFreeRampType();
            }

            return rtype;
        }

        public override GraphicDescription GetGraphicDescription(IOperation operation, IDisplaySetting displaySetting)
        {
            GraphicDescription gd = new GraphicDescription();
            gd.Title = this.Name;

            return gd;
        }

        /// <summary>
        /// The jerk and brake jerk fields apply only while the current ramp's type code equals the
        /// jerk-free one; trapezoid and sine ramps hide both.
        /// </summary>
        public override bool JerkEnabled
        {
            get
            {
                if (this.RampType.RampType == RampTypeValue.JerkFreeRamp.Type)
                {
                    return true;
                }
                return false;
            }
        }

        public override bool BrakeJerkEnabled
        {
            get
            {
                if (this.RampType.RampType == RampTypeValue.JerkFreeRamp.Type)
                {
                    return true;
                }
                return false;
            }
        }
    }
}
