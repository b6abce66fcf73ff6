/*
 * Defines the positioning type for an external reference run. It reports a display name and the
 * command bytes from Constants.PositionType.ExternalReferenceTravel, and it builds a ramp object
 * for a requested ramp value. It also answers which parameter inputs apply. Break and number of
 * passes are always enabled, while direction change, maximum velocity, motion and active frequency
 * are always off. Whether a next operation is enabled is fixed when the object is constructed. The
 * two jerk flags are not fixed: they follow whichever ramp type the inherited RampType property
 * holds when they are read.
 */
using System;
using Command;
using LanraRa.Base;
using LanraRa.Graphic;
using LanraRa.Interface;
using LanraRa.RampType;

namespace LanraRa.OperationTypes
{
    /// <summary>
    /// Reference run with measurement via an external reference switch.
    /// </summary>
    public class ReferenceRunExternalOperationType : BaseOperationType
    {
        /// <summary>
        /// This is set only by a constructor and returned unchanged by NextOperationEnabled.
        /// </summary>
        private bool isNextOperationEnabled;

        public ReferenceRunExternalOperationType()
        {
            // The parameterless constructor enables the next-operation input by default.
            isNextOperationEnabled = true;
        }

        public ReferenceRunExternalOperationType(bool isNextOperationEnabled)
        {
            this.isNextOperationEnabled = isNextOperationEnabled;
        }

        public override string Name
        {
            get { return Messages.referenceRunExternalOperationType; }
        }

        public override byte[] OperationType()
        {
            return Constants.PositionType.ExternalReferenceTravel;
        }

        public override LanraRa.Interface.IRampType createRampType(Command.Constants.RampTypeValue rampType)
    {
        // This stays null when the value matches none of the three ramp kinds, so callers get null
        // back and must handle it.
        IRampType rampTypeObject = null;

        if (rampType == Command.Constants.RampTypeValue.TrapezRamp)
        {
            rampTypeObject = new TrapezRampType();
        }
        else if (rampType == Command.Constants.RampTypeValue.SinusRamp)
        {
            rampTypeObject = new SinusRampType();
        }
        else if (rampType == Command.Constants.RampTypeValue.JerkFreeRamp)
        {
            rampTypeObject = new JerkFreeRampType();
        }
        return rampTypeObject;
    }

        /// <summary>
        /// The operation and displaySetting arguments are unused; the description carries only the
        /// title.
        /// </summary>
        public override GraphicDescription GetGraphicDescription(IOperation operation, IDisplaySetting displaySetting)
    {
        GraphicDescription graphicDescription = new GraphicDescription();

        graphicDescription.Title = Name;

        return graphicDescription;
    }

        public override bool BreakEnabled
        {
            get { return true; }
        }

        public override bool ChangeDirectionEnabled
        {
            get { return false; }
        }

        public override bool MaximumVelocityEnabled
        {
            get { return false; }
        }

        public override bool NumberOfPassesEnabled
        {
            get { return true; }
        }

        public override bool MotionEnabled
        {
            get { return false; }
        }

        public override bool NextOperationEnabled
        {
            get
            {
                return isNextOperationEnabled;
            }
        }

        public override bool ActiveFrequencyEnabled
        {
            get { return false; }
        }

        public override bool JerkEnabled
        {
            get
            {
                // Jerk becomes editable only when the current ramp's type equals the jerk-free
                // ramp's Type. For example, a trapezoid or sine ramp yields false.
                if (RampType.RampType == Command.Constants.RampTypeValue.JerkFreeRamp.Type)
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
                // This follows the same test as JerkEnabled, so the jerk and brake jerk inputs are
                // always enabled or disabled together.
                if (RampType.RampType == Command.Constants.RampTypeValue.JerkFreeRamp.Type)
                {
                    return true;
                }
                return false;
            }
        }
    }
}
