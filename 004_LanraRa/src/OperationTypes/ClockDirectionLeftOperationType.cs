/*
 * Describes the clock-direction-left operation type: it reports its display name and position-type
 * code, builds the ramp object chosen for it, and tells the user interface which inputs and
 * parameters apply. Almost every parameter flag is fixed to false, and only input 4 is given a
 * function (ExtRef). The two jerk flags are the only values that change, and they follow the ramp
 * type currently set on the instance. The graphic for this type carries a title and nothing else.
 */
using System;
using LanraRa.Base;
using LanraRa.Interface;
using LanraRa.Graphic;
using LanraRa.RampType;
using Command.Constants;

namespace LanraRa.OperationTypes
{
    /// <summary>
    /// Operation type clock direction left
    /// </summary>
    public class ClockDirectionLeftOperationType : BaseOperationType
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ClockDirectionLeftOperationType()
            : base()
        {
        }

        #region Properties

        /// <summary>
        /// Gets the Name of the operationtype
        /// </summary>
        public override string Name
        {
            get { return Messages.clockDirectionLeftOperationType; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the OperationModeType
        /// </summary>
        /// <returns>The OperationModeType</returns>
        public override byte[] OperationType()
        {
            // The code comes from Command.Constants.PositionType; LanraRa's
            // PositionType.getPositionType turns the same code, once converted to an int, back
            // into a new instance of this class.
            return PositionType.ClockDirectionLeft;
        }

        /// <summary>
        /// Returns a new ramptype
        /// </summary>
        /// <param name="rampType">The selected ramp type.</param>
        /// <returns>Ramp type.</returns>
        public override IRampType createRampType(RampTypeValue rampType)
        {
            // Stays null for any ramp value other than the three tested below, so callers get null
            // for an unknown ramp type.
            IRampType type = null;

            // Each call builds a new ramp object, so two operations never share one ramp instance
            // through this method.
            if (rampType == RampTypeValue.TrapezRamp)
            {
                type = new TrapezRampType();
            }
            else if (rampType == RampTypeValue.SinusRamp)
            {
                type = new SinusRampType();
            }
            else if (rampType == RampTypeValue.JerkFreeRamp)
            {
                type = new JerkFreeRampType();
            }

            return type;
        }

        /// <summary>
        /// Resturns the visualisation of the Motor
        /// </summary>
        /// <param name="operation">The operation</param>
        /// <param name="displaySetting">The Displaysettings</param>
        /// <returns>An GraphicDescription</returns>
        public override GraphicDescription GetGraphicDescription(IOperation operation, IDisplaySetting displaySetting)
        {
            // Only the title is filled in and no X or Y values are added, so this type draws no
            // speed profile, unlike the ramp-based description the speed mode uses.
            GraphicDescription gd = new GraphicDescription();

            gd.Title = Name;

            return gd;
        }

        /// <summary>
        /// Gets the input state of servo on.
        /// </summary>
        public override String Input_2
        {
            get { return InputSelection.None.toString(); }
        }

        /// <summary>
        /// Gets the input state of stop motor.
        /// </summary>
        public override String Input_3
        {
            get { return InputSelection.None.toString(); }
        }

        /// <summary>
        /// Gets the input state of clock counterclockwise.
        /// </summary>
        public override String Input_4
        {
            // Input 4 is the only input given a function in this mode; every other input returns
            // None.
            get { return InputSelection.ExtRef.toString(); }
        }

        /// <summary>
        /// Gets the input state of clock clockwise.
        /// </summary>
        public override String Input_5
        {
            get { return InputSelection.None.toString(); }
        }

        /// <summary>
        /// Gets the input state of referencing setting.
        /// </summary>
        public override String Input_6
        {
            get { return InputSelection.None.toString(); }
        }

        /// <summary>
        /// Gets the parameter is enabled
        /// </summary>
        public override bool DirectionEnabled
        {
            // The motion parameters below are disabled here whatever the ramp type; only the two
            // jerk flags further down vary.
            get { return false; }
        }

        /// <summary>
        /// Gets the parameter is enabled
        /// </summary>
        public override bool ChangeDirectionEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the parameter is enabled
        /// </summary>
        public override bool MaximumVelocityEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the parameter is enabled
        /// </summary>
        public override bool MotionEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the parameter is enabled
        /// </summary>
        public override bool NumberOfPassesEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the parameter is enabled
        /// </summary>
        public override bool BreakEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the parameter is enabled
        /// </summary>
        public override bool NextOperationEnabled
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the parameter is enabled
        /// </summary>
        public override bool JerkEnabled
        {
            get
            {
                // Compares the type of the ramp currently set on this instance with the jerk-free
                // ramp: a JerkFreeRampType makes the jerk field editable, while a trapez or sinus
                // ramp disables it.
                if (RampType.RampType == RampTypeValue.JerkFreeRamp.Type)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Gets the parameter is enabled
        /// </summary>
        public override bool BrakeJerkEnabled
        {
            get
            {
                // Follows the same rule as JerkEnabled, so the brake jerk field is enabled exactly
                // when the jerk field is.
                if (RampType.RampType == RampTypeValue.JerkFreeRamp.Type)
                {
                    return true;
                }

                return false;
            }

        }
        #endregion
    }
}
