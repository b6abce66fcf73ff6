/*
 * Describes the analogue position mode, which sends the AnaloguePosition command code and builds
 * trapezoid, sine or jerk-free ramp objects. It turns off break, direction, direction change,
 * maximum velocity, passes, next operation and active frequency, so an Operation with this type
 * reports those fields as disabled. Its graphic description holds only the title.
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
    public class AnaloguePositionOperationType : BaseOperationType
    {
        public AnaloguePositionOperationType() 
        {
        }

        public override string Name
        {
            get { return Messages.analoguePositionOperationType; }
        }

        public override byte[] OperationType() 
        {
            return PositionType.AnaloguePosition;
        }

        /// <summary>
        /// Ramp values other than the three handled here give null.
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
        /// Reports input 6 as the None selection, overriding the base type's value.
        /// </summary>
        public override string Input_6
        {
            get { return InputSelection.None.toString(); }
        }

        /// <summary>
        /// Each false here reaches the matching Operation property unchanged, because those
        /// properties only forward to this type.
        /// </summary>
        public override Boolean BreakEnabled
        {
            get { return false; }
        }

        public override Boolean ChangeDirectionEnabled
        {
            get { return false; }
        }

        public override Boolean MaximumVelocityEnabled
        {
            get { return false; }
        }

        public override Boolean DirectionEnabled
        {
            get { return false; }
        }

        public override Boolean NumberOfPassesEnabled
        {
            get { return false; }
        }

        public override Boolean NextOperationEnabled
        {
            get { return false; }
        }

        public override Boolean ActiveFrequencyEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// True only while the current ramp's type code equals the jerk-free one, so a sine or
        /// trapezoid ramp gives false for both jerk flags.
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
