/*
 * Defines an operation type that reports PositionType.Absolute as its operation bytes and offers
 * trapezoid, sinus and jerk-free ramps, starting with trapezoid. It also builds the matching ramp
 * object for a RampTypeValue. Its Enabled flags say which motion inputs apply; some are fixed off,
 * and others depend on the ramp type currently selected in the inherited RampType.
 */
using System.Collections.Generic;
using Command.Constants;
using LanraRa.Base;
using LanraRa.Interface;
using LanraRa.RampType;

namespace LanraRa.OperationTypes
{

    public class AbsoluteOperationType : BaseOperationType
    {
        #region Konstruktoren

        public AbsoluteOperationType()
        {
            // Nothing to do
        }

        #endregion

        #region Öffentliche Methoden

        public override string Name
        {
            get { return Messages.absoluteOperationType; }
        }

        public override byte[] OperationType()
        {
            return PositionType.Absolute;
        }

        /// <summary>
        /// Compares the value against the three supported ramps in turn; any other value leaves
        /// result null, so callers must handle a null ramp.
        /// </summary>
        public override IRampType createRampType(RampTypeValue rampType)
        {
            IRampType result = null;

            if (rampType == RampTypeValue.TrapezRamp)
                result = new AbsoluteTrapezRampType();
            else if (rampType == RampTypeValue.SinusRamp)
                result = new AbsoluteSinusRampType();
            else if (rampType == RampTypeValue.JerkFreeRamp)
                result = new AbsoluteJerkFreeRampType();

            return result;
        }

        /// <summary>
        /// Brake, direction, direction change, maximum velocity and number of passes are switched
        /// off for this operation type whatever ramp is chosen.
        /// </summary>
        public override bool BreakEnabled
        {
            get { return false; }
        }

        public override bool DirectionEnabled
        {
            get { return false; }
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
            get { return false; }
        }

        /// <summary>
        /// Start velocity is off for sinus and jerk-free ramps and on for any other ramp type, so
        /// in practice only the trapezoid ramp enables it.
        /// </summary>
        public override bool StartVelocityEnabled
        {
            get
            {
                if ((RampType.RampType == RampTypeValue.SinusRamp.Type)
                    || (RampType.RampType == RampTypeValue.JerkFreeRamp.Type))
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Jerk is on only while the jerk-free ramp is selected.
        /// </summary>
        public override bool JerkEnabled
        {
            get
            {
                if (RampType.RampType == RampTypeValue.JerkFreeRamp.Type)
                {
                    return true;
                }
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

        /// <summary>
        /// Brake jerk follows the same rule as JerkEnabled: on only for the jerk-free ramp.
        /// </summary>
        public override bool BrakeJerkEnabled
        {
            get
            {
                if (RampType.RampType == RampTypeValue.JerkFreeRamp.Type)
                {
                    return true;
                }
                return false;
            }
        }
        #endregion


        #region Templates

        /// <summary>
        /// Trapezoid is the ramp selected before any other choice is made.
        /// </summary>
        protected override IRampType InitializeRampType()
        {
            return new AbsoluteTrapezRampType();
        }

        /// <summary>
        /// Adds the three ramps in the order trapezoid, sinus, jerk-free.
        /// </summary>
        protected override void FillAllowedRampTypes(IList<IRampType> allowedRampTypes)
        {
            allowedRampTypes.Add(new AbsoluteTrapezRampType());
            allowedRampTypes.Add(new AbsoluteSinusRampType());
            allowedRampTypes.Add(new AbsoluteJerkFreeRampType());
        }

        #endregion
    }
}
