using LanraRa.Base;
using LanraRa.Interface;

namespace LanraRa.OperationTypes
{
    /// <summary>
    /// This operation type stands for a manual move to right.
    /// </summary>
    public class ManualRightOperationType : BaseOperationType
    {
        /// <summary>
        /// Constructor of ManualRightOperationType.
        /// It is private because the constructor must be called with motorSettings given. Use the other constructor!!!
        /// </summary>
        private ManualRightOperationType()
        {
        }

        /// <summary>
        /// Constructor of ManualRightOperationType class.
        /// </summary>
        /// <param name="motorSettings">Corresponding motorSettings.</param>
        public ManualRightOperationType(IMotorSetting motorSettings) : base(motorSettings)
        {
        }

        /// <summary>
        /// Get Name.
        /// </summary>
        public override string Name => Messages.manualRightOperationType;

        /// <summary>
        /// Detect if break property is set.
        /// </summary>
        public override bool BreakEnabled => false;

        /// <summary>
        /// Detect if ChangeDirection is set.
        /// </summary>
        public override bool ChangeDirectionEnabled => false;

        /// <summary>
        /// Detect if MaximumVelocity is set.
        /// </summary>
        public override bool MaximumVelocityEnabled => false;

        /// <summary>
        /// Detect if Direction is set.
        /// </summary>
        public override bool DirectionEnabled => false;

        /// <summary>
        /// Detect if NumberOfPasses is set.
        /// </summary>
        public override bool NumberOfPassesEnabled => false;

        /// <summary>
        /// Detect if Motion is set.
        /// </summary>
        public override bool MotionEnabled => false;

        /// <summary>
        /// Detect if NextOperation is set.
        /// </summary>
        public override bool NextOperationEnabled => false;

        /// <summary>
        /// Detect if activeFrequency is set.
        /// </summary>
        public override bool ActiveFrequencyEnabled => false;
    }
}
