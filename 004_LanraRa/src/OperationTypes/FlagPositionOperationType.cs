/*
 * Describes the flag-position operation for the shared operation-type base. It supplies its
 * display name and position-type bytes, labels three inputs, and decides which motion fields are
 * editable from the ramp type currently selected. It also acts as the factory for its own
 * trapezoid, sine and jerk-free ramp types, offering all three and starting with trapezoid.
 */
using System;
using System.Collections.Generic;
using LanraRa.Base;
using Command.Constants;
using LanraRa.Interface;

namespace LanraRa.OperationTypes {
    public class FlagPositionOperationType : BaseOperationType {
        public FlagPositionOperationType()
            : base() {

        }

        public override string Name {
            get { return Messages.flagPositionOperationType; }
        }

        public override byte[] OperationType() {
            return PositionType.FlagPosition;
        }

        /// <summary>
        /// Inputs 1, 5 and 6 are labelled for starting the drive, the trigger and the external
        /// reference, with the text taken from each selection's toString.
        /// </summary>
        public override string Input_1 {
            get {
                return InputSelection.StartDrive.toString();
            }
        }

        public override string Input_5 {
            get {
                return InputSelection.Trigger.toString();
            }
        }

        public override string Input_6 {
            get {
                return InputSelection.ExtRef.toString();
            }
        }

        /// <summary>
        /// Start velocity stays editable unless the selected ramp is the sine or the jerk-free one.
        /// </summary>
        public override bool StartVelocityEnabled {
            get {
                if (this.RampType.RampType == RampTypeValue.SinusRamp.Type ||
                    this.RampType.RampType == RampTypeValue.JerkFreeRamp.Type)
                    return false;

                return true;
            }
        }

        public override bool BreakEnabled {
            get {
                return true;
            }
        }

        public override bool ChangeDirectionEnabled {
            get {
                return false;
            }
        }

        public override bool NumberOfPassesEnabled {
            get {
                return true;
            }
        }

        public override bool ActiveFrequencyEnabled {
            get {
                return false;
            }
        }

        /// <summary>
        /// Jerk, and brake jerk below, are editable only while the jerk-free ramp is selected.
        /// </summary>
        public override bool JerkEnabled {
            get {
                if (this.RampType.RampType == RampTypeValue.JerkFreeRamp.Type)
                    return true;

                return false;
            }
        }

        public override bool BrakeJerkEnabled {
            get {
                if (this.RampType.RampType == RampTypeValue.JerkFreeRamp.Type)
                    return true;

                return false;
            }
        }

        /// <summary>
        /// Maps each of the three known ramp values to a new flag-position variant; any other value
        /// yields null, so callers must check the result.
        /// </summary>
        public override IRampType createRampType(RampTypeValue rampType) {
            IRampType result = null;

            if (rampType == RampTypeValue.TrapezRamp)
                result = new LanraRa.RampType.FlagPositionTrapezRampType();
            else if (rampType == RampTypeValue.SinusRamp)
                result = new LanraRa.RampType.FlagPositionSinusRampType();
            else if (rampType == RampTypeValue.JerkFreeRamp)
                result = new LanraRa.RampType.FlagPositionJerkFreeRampType();

            return result;
        }

        /// <summary>
        /// A fresh operation starts with a trapezoid ramp, which is also the first entry offered
        /// below.
        /// </summary>
        protected override IRampType InitializeRampType() {
            return new LanraRa.RampType.FlagPositionTrapezRampType();
        }

        /// <summary>
        /// Adds new instances of exactly the three ramp types that createRampType can build, so
        /// every offered choice can be recreated from its value.
        /// </summary>
        protected override void FillAllowedRampTypes(IList<IRampType> allowedRampTypes) {
            allowedRampTypes.Add(new LanraRa.RampType.FlagPositionTrapezRampType());
            allowedRampTypes.Add(new LanraRa.RampType.FlagPositionSinusRampType());
            allowedRampTypes.Add(new LanraRa.RampType.FlagPositionJerkFreeRampType());
        }
    }
}
