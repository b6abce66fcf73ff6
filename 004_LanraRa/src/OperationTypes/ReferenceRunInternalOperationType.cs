/*
 * Describes an internal reference run as a drive operation by answering fixed questions about
 * which settings it allows, building the ramp object for a chosen ramp value, and giving a graphic
 * that only has a title. Only the next-operation flag is set from outside, through the
 * constructor. The two jerk flags follow the ramp type currently held by the base class, so they
 * change when a different ramp is selected.
 */
using System;

namespace LanraRa.OperationTypes
{
    using LanraRa.Base;
    using LanraRa.Graphic;
    using LanraRa.Interface;
    using LanraRa.RampType;

    public class ReferenceRunInternalOperationType : BaseOperationType
    {
        /// <summary>
        /// Set only by the constructors and returned by NextOperationEnabled; the parameterless
        /// constructor sets it to true.
        /// </summary>
        private bool isNextOperationEnabled;

        public ReferenceRunInternalOperationType() : base()
        {
            isNextOperationEnabled = true;
        }

        public ReferenceRunInternalOperationType(Boolean isNextOperationEnabled)
            : base()
        {
            this.isNextOperationEnabled = isNextOperationEnabled;
        }

        public override string Name
        {
            get
            {
                return Messages.referenceRunInternalOperationType;
            }
        }

        public override byte[] OperationType()
        {
            return Command.Constants.PositionType.InternalReferenceTravel;
        }

        /// <summary>
        /// Compares the value against the three supported ramp values and returns a new ramp object
        /// for a match; any other value leaves rt null, so callers must handle a null result.
        /// </summary>
        public override IRampType createRampType(Command.Constants.RampTypeValue rampType)
        {
            IRampType rt = null;
            if (rampType == Command.Constants.RampTypeValue.TrapezRamp)
            {
                rt = new TrapezRampType();
            }
            else if (rampType == Command.Constants.RampTypeValue.SinusRamp)
            {
                rt = new SinusRampType();
            }
            else if (rampType == Command.Constants.RampTypeValue.JerkFreeRamp)
            {
                rt = new JerkFreeRampType();
            }
            return rt;
        }

        /// <summary>
        /// Only the title is filled in; no axis data or points are added, so no velocity curve is
        /// drawn for this operation.
        /// </summary>
        public override GraphicDescription GetGraphicDescription(IOperation operation, IDisplaySetting displaySetting)
        {
            GraphicDescription gd = new GraphicDescription();
            gd.Title = Name;
            return gd;
        }

        /// <summary>
        /// Fixed answers: break and number of passes are allowed, while direction change, maximum
        /// velocity, motion and active frequency are not.
        /// </summary>
        public override bool BreakEnabled
        {
            get
            {
                return true;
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

        public override bool NextOperationEnabled
        {
            get
            { return isNextOperationEnabled; }
        }

        public override bool ActiveFrequencyEnabled
        {
            get
            { return false; }
        }

        public override bool JerkEnabled
        {
            get
            {
                // Reads the ramp type already set on the base class, so a ramp must be assigned
                // before this is read; jerk and brake jerk are offered only for a jerk-free ramp.
                if (RampType.RampType == Command.Constants.RampTypeValue.JerkFreeRamp.Type)
                    return true;
                return false;
            }
        }

        public override bool BrakeJerkEnabled
        {
            get
            {
                if (RampType.RampType == Command.Constants.RampTypeValue.JerkFreeRamp.Type)
                    return true;
                return false;
            }
        }
    }
}
