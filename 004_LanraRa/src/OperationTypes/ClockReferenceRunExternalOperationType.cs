/*
 * Describes an operation type whose Name, byte code and ramp objects come from shared constants
 * and ramp classes, and which tells the editing layer which operation fields apply. The general
 * field flags are fixed to false. The two jerk flags follow the ramp type currently held by the
 * base class, so they turn true only once a jerk-free ramp is selected.
 */
using System;
using LanraRa.Interface;
using Command.Constants;
using LanraRa.Graphic;
using LanraRa.Base;

namespace LanraRa.OperationTypes
{
    public class ClockReferenceRunExternalOperationType : BaseOperationType
    {
        private bool isNextOperationEnabled;

        /// <summary>
        /// The flag defaults to true here; the other constructor lets the caller choose it.
        /// </summary>
        public ClockReferenceRunExternalOperationType()
        {
            isNextOperationEnabled = true;
        }
        
        public ClockReferenceRunExternalOperationType(bool isNextOperationEnabled)
        {
            this.isNextOperationEnabled = isNextOperationEnabled;
        }

        public override string Name
        {
            get { return Messages.clockReferenceRunExternalOperationType; }
        }

        public override byte[] OperationType()
        {
            return PositionType.ClockExternalReferenceTravel;
        }

        /// <summary>
        /// Maps each of the three known ramp values to a new ramp object. Any other value falls
        /// through every branch and null is returned, so callers must handle null.
        /// </summary>
        public override IRampType createRampType(RampTypeValue rampType)
        {
            IRampType retValue = null;
            if (rampType == RampTypeValue.TrapezRamp)
            {
                retValue = new LanraRa.RampType.TrapezRampType();
            }
            else if (rampType == RampTypeValue.SinusRamp)
            {
                retValue = new LanraRa.RampType.SinusRampType();
            }
            else if (rampType == RampTypeValue.JerkFreeRamp)
            {
                retValue = new LanraRa.RampType.JerkFreeRampType();
            }
            return retValue;
        }

        /// <summary>
        /// The description carries only the title taken from Name, and no curve points are added to
        /// it.
        /// </summary>
        public override GraphicDescription GetGraphicDescription(IOperation operation, IDisplaySetting displaySetting)
        {
            LanraRa.Graphic.GraphicDescription retValue = new LanraRa.Graphic.GraphicDescription();
            retValue.Title = Name;
            return retValue;
        }

        /// <summary>
        /// This flag and the six after it return false for every instance.
        /// </summary>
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

        public override bool MotionEnabled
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
                // Reads the ramp type from the base class's RampType property and compares it with
                // the jerk-free type code, so trapezoid and sine ramps yield false.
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
                // Uses the same test as JerkEnabled, so the two flags always agree.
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
