/*
 * Describes the clock-driven internal reference run mode, which sends the
 * ClockInternalReferenceTravel command code. It disables break, direction change, maximum
 * velocity, passes, motion, next operation and active frequency, so an Operation using it offers
 * none of those fields. Direction, start and normal speed, ramp and ramp type keep the base type's
 * setting. Ramp objects are built for trapezoid, sine and jerk-free ramps.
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
    public class ClockReferenceRunInternalOperationType : BaseOperationType
    {
        private Boolean isNextOperationEnabled;
        
        public ClockReferenceRunInternalOperationType()
        {
            this.isNextOperationEnabled = true;
        }

        public ClockReferenceRunInternalOperationType(Boolean isNextOperationEnabled) 
        {
            this.isNextOperationEnabled = isNextOperationEnabled;
        }

        public override string Name
        {
            get { return Messages.clockReferenceRunInternalOperationType; }
        }

        public override byte[] OperationType() 
        {
            return PositionType.ClockInternalReferenceTravel;
        }

        /// <summary>
        /// Returns null for any ramp value other than the three handled.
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

        /// <summary>
        /// Builds a new description on each call holding only the title; the operation and display
        /// settings passed in are not read.
        /// </summary>
        public override GraphicDescription GetGraphicDescription(IOperation operation, IDisplaySetting displaySetting)
        {
            GraphicDescription gd = new GraphicDescription();
            gd.Title = this.Name;

            return gd;
        }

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

        public override Boolean NumberOfPassesEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// With motion turned off, an Operation using this mode reports its Motion and step count
        /// as not editable.
        /// </summary>
        public override Boolean MotionEnabled 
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
        /// Both jerk flags follow the ramp: they are true only for the jerk-free ramp type code, so
        /// a sine ramp gives false.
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
