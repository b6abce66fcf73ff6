/*
 * Describes the relative positioning operation type by overriding members of BaseOperationType. It
 * reports its display name and the PositionType.Relative code, and builds the Relative* ramp
 * objects for a requested RampTypeValue. It also answers which fields are enabled, reading the
 * currently selected ramp through the inherited RampType property, so the answers change when the
 * ramp changes. Start velocity is offered for every ramp except sinus and jerk-free, and jerk and
 * brake jerk only for jerk-free. Inputs 1 and 6 are named from InputSelection.
 */
using System;
using System.Collections.Generic;
using LanraRa.RampType;
using Command.Constants;
using LanraRa.Interface;

namespace LanraRa.OperationTypes
{
    public class RelativeOperationType : LanraRa.Base.BaseOperationType
    {
        public RelativeOperationType() : base()
        {
        }

        public override String Name
        {
            get
            {
                return Messages.relativeOperationType;
            }
        }

        public override byte[] OperationType()
        {
            return Command.Constants.PositionType.Relative;
        }
 
        /// <summary>
        /// Maps the requested ramp to its relative ramp class; a value matching none of the three
        /// comparisons, including null, leaves rampTypeTemp null, and null is returned.
        /// </summary>
        public override IRampType createRampType(RampTypeValue rampType)
        {
            IRampType rampTypeTemp = null;

            if (rampType == RampTypeValue.TrapezRamp)
            {
                rampTypeTemp = new RelativeTrapezRampType();
            }
            else if (rampType == RampTypeValue.SinusRamp)
            {
                rampTypeTemp = new RelativeSinusRampType();
            }
            else if (rampType == RampTypeValue.JerkFreeRamp)
            {
                rampTypeTemp = new RelativeJerkFreeRampType();
            }
            return rampTypeTemp;
        }

        protected override IRampType InitializeRampType()
        {
            return new RelativeTrapezRampType();
        }

        /// <summary>
        /// Appends one fresh instance of each relative ramp, in trapezoid, sinus, jerk-free order,
        /// without clearing what the list already holds.
        /// </summary>
        protected override void FillAllowedRampTypes(IList<IRampType> allowedRampTypes)
        {
            allowedRampTypes.Add(new RelativeTrapezRampType());
            allowedRampTypes.Add(new RelativeSinusRampType());
            allowedRampTypes.Add(new RelativeJerkFreeRampType());
        }

        public override string Input_1 
        {
            get
            {
                return InputSelection.StartDrive.toString();
            }
        }

        public override string Input_6
        {
            get
            {
                return InputSelection.ExtRef.toString();
            }
        }

        public override bool MaximumVelocityEnabled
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

        public override bool StartVelocityEnabled
        {
            get
            {
                // Example: with a trapezoid ramp selected neither comparison matches and true is
                // returned; with a sinus ramp the first comparison matches and false is returned.
                if (RampType.RampType == RampTypeValue.SinusRamp.Type || RampType.RampType == RampTypeValue.JerkFreeRamp.Type)
                {
                    return false;
                }
                return true;
            }
        }

        public override bool JerkEnabled
        {
            get
            {
                // JerkEnabled and BrakeJerkEnabled use the same single test, so they always agree
                // for the selected ramp.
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
    }
}
