/*
 * Draws the speed-mode variant of the trapezoid ramp: the curve rises as the inherited trapezoid
 * ramp does, then holds the normal frequency up to the last step instead of braking. It overrides
 * only the x axis labels, the end point and the deceleration phase.
 */
using LanraRa.Graphic;

namespace LanraRa.RampType
{
    /// <summary>
    /// Speed Trapez ramp type class.
    /// </summary>
    public class SpeedTrapezRampType : TrapezRampType
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public SpeedTrapezRampType()
            : base()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds the desription of the x axis of the graphic.
        /// </summary>
        /// <param name="gd">The graphic description.</param>
        protected override void addXAxisDescription(GraphicDescription gd)
        {
            addXAxisInfos(gd, endOfAccelerationPoint, normalFrequency, accelerationMotionStartNormal, accelerationTime);

            addXAxisInfos(gd, operationSteps, 0, getDistanceUnit(), getTimeUnit());
        }

        /// <summary>
        /// Adds the end point of the trapez ramp type.
        /// </summary>
        /// <param name="gd">The GraphicDescription.</param>
        protected override void addEndPoint(GraphicDescription gd)
        {
            gd.XValues.Add(operationSteps);
            gd.YValues.Add(normalFrequency);
        }

        /// <summary>
        /// Adds the deceleration phase to the graphic.
        /// </summary>
        /// <param name="gd">The GraphicDescription.</param>
        protected override void addDecelerationPhase(GraphicDescription gd)
        {
        }

        #endregion
    }
}
