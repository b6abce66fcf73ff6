/*
 * Defines the torque-mode positioning type. It reports a display name, the command bytes from
 * Constants.PositionType.TorqueMode, and a graphic description that holds only the title. It
 * blanks the labels for inputs 2 to 6 and returns false for every enable flag, so none of the
 * motion, ramp, jerk, pass or chaining parameters apply in this mode. It holds no state of its
 * own.
 */
using Command;
using LanraRa.Graphic;
using LanraRa.Interface;
using LanraRa.RampType;
using LanraRa.Base;

namespace LanraRa.OperationTypes
{
    /// <summary>
    /// In this operating mode, the motor idles.
    /// </summary>
    public class TorqueOperationType : BaseOperationType
    {
        public TorqueOperationType()
   {
   }

        public override string Name
   {
    get { return Messages.torqueOperationType; }
   }

        public override byte[] OperationType()
   {
    return Constants.PositionType.TorqueMode;
   }

        /// <summary>
        /// The operation and display settings are ignored, so every torque operation shows the same
        /// title-only description.
        /// </summary>
        public override GraphicDescription GetGraphicDescription(IOperation operation, IDisplaySetting displaySetting)
   {
    GraphicDescription graphicDescription = new GraphicDescription();
    graphicDescription.Title = Name;
    return graphicDescription;
   }

        /// <summary>
        /// Returning an empty string replaces the base label for this input. The same applies to
        /// inputs 3 to 6, while inputs not overridden here keep the base class text.
        /// </summary>
        public override string Input_2
   {
    get { return ""; }
   }

        public override string Input_3
   {
    get { return ""; }
   }

        public override string Input_4
   {
    get { return ""; }
   }

        public override string Input_5
   {
    get { return ""; }
   }

        public override string Input_6
   {
    get { return ""; }
   }


        /// <summary>
        /// All of the following flags are constant false regardless of the operation, unlike the
        /// reference run types, where some flags depend on the ramp type or a constructor argument.
        /// </summary>
        public override bool DirectionEnabled
   {
    get { return false; }
   }
        public override bool ChangeDirectionEnabled
   {
    get { return false; }
   }
        public override bool StartVelocityEnabled
   {
    get { return false; }
   }
        public override bool NormalVelocityEnabled
   {
    get { return false; }
   }
        public override bool MaximumVelocityEnabled
   {
    get { return false; }
   }
        public override bool RampEnabled
   {
    get { return false; }
   }
        public override bool BrakeRampEnabled
   {
    get { return false; }
   }
        public override bool JerkEnabled
   {
    get { return false; }
   }
        public override bool BrakeJerkEnabled
   {
    get { return false; }
   }
        /// <summary>
        /// With RampTypeEnabled false, the ramp type cannot be chosen, which matches RampEnabled
        /// and BrakeRampEnabled also being off.
        /// </summary>
        public override bool RampTypeEnabled
   {
    get { return false; }
   }
        public override bool MotionEnabled
   {
    get { return false; }
   }
        public override bool NumberOfPassesEnabled
   {
    get { return false; }
   }
        public override bool BreakEnabled
   {
    get { return false; }
   }
        /// <summary>
        /// Next operation is off, so a torque operation cannot be chained to a following one.
        /// </summary>
        public override bool NextOperationEnabled
   {
    get { return false; }
   }

    }
}
