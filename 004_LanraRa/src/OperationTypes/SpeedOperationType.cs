/*
 * Describes the speed operation type for BaseOperationType: its display name, the
 * PositionType.Speed code, and the Speed* ramp classes built for each RampTypeValue. Motion,
 * brake, change of direction, maximum velocity, number of passes, next operation and active
 * frequency are always reported disabled. The remaining flags depend on the ramp currently held in
 * the inherited RampType. Start velocity is disabled for sinus and jerk-free ramps, while jerk and
 * brake jerk are enabled only for the jerk-free ramp.
 */
using System;
using System.Collections.Generic;
using Command.Constants;
using LanraRa.Base;
using LanraRa.Interface;
using LanraRa.RampType;

namespace LanraRa.OperationTypes
{
    public class SpeedOperationType : BaseOperationType
    {
        public SpeedOperationType() : base()
        {
        }

        public override String Name
        {
            get
            {
                return Messages.speedOperationType;
            }
        }

        public override byte[] OperationType()
        {
            return PositionType.Speed;
        }

        public override bool StartVelocityEnabled
        {
            get
            {
                // Any ramp type other than sinus or jerk-free, such as trapezoid, falls through to
                // true and keeps start velocity enabled.
                if (RampType.RampType == RampTypeValue.SinusRamp.Type || RampType.RampType == RampTypeValue.JerkFreeRamp.Type)
                {
                    return false;
                }
                return true;
            }
        }

        public override bool MotionEnabled
        {
            get
            {
                return false;
            }
        }

        public override bool BreakEnabled
        {
            get
            {
                return false;
            }
        }

        public override bool ChangeDirectionEnabled
        {
            get
            {
                return false;
            }
        }

        public override bool MaximumVelocityEnabled
        {
            get
            {
                return false;
            }
        }

        public override bool NumberOfPassesEnabled
        {
            get
            {
                return false;
            }
        }

        public override bool NextOperationEnabled
        {
            get
            {
                return false;
            }
        }

        public override bool ActiveFrequencyEnabled
        {
            get
            {
                return false;
            }
        }

        public override bool JerkEnabled
        {
            get
            {
                // JerkEnabled and BrakeJerkEnabled both test for the jerk-free ramp alone, so for
                // the same selected ramp they always return the same value.
                if (RampType.RampType == RampTypeValue.JerkFreeRamp.Type)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public override bool BrakeJerkEnabled
        {
            get
            {
                if (RampType.RampType == RampTypeValue.JerkFreeRamp.Type)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns a new Speed ramp object matching the requested value; an unmatched or null value
        /// returns null, so callers must handle a null result.
        /// </summary>
        public override IRampType createRampType(RampTypeValue rampType)
        {
            IRampType rampTypeTemp = null;

            if (rampType == RampTypeValue.TrapezRamp)
            {
                rampTypeTemp = new SpeedTrapezRampType();
            }
            else if (rampType == RampTypeValue.SinusRamp)
            {
                rampTypeTemp = new SpeedSinusRampType();
            }
            else if (rampType == RampTypeValue.JerkFreeRamp)
            {
                rampTypeTemp = new SpeedJerkFreeRampType();
            }
            return rampTypeTemp;
        }

        protected override IRampType InitializeRampType()
        {
            return new SpeedTrapezRampType();
        }

        /// <summary>
        /// Adds one new Speed ramp of each kind in trapezoid, sinus, jerk-free order; entries
        /// already in the list are kept.
        /// </summary>
        protected override void FillAllowedRampTypes(IList<IRampType> allowedRampTypes)
        {
            allowedRampTypes.Add(new SpeedTrapezRampType());
            allowedRampTypes.Add(new SpeedSinusRampType());
            allowedRampTypes.Add(new SpeedJerkFreeRampType());
        }
    }
}
