/*
 * Draws the speed-mode variant of the sinus ramp: the curve rises as the inherited sinus ramp
 * does, then holds the normal frequency up to the last step instead of braking. It reuses the
 * sinus ramp's name and fields. It overrides only the x axis labels, the end point and the
 * deceleration phase.
 */
using Command.Constants;
using LanraRa.Interface;
using LanraRa.Graphic;
using LanraRa.Settings;

namespace LanraRa.RampType
{
    /// <summary>
    /// Speed Sinus ramp type class.
    /// </summary>
    public class SpeedSinusRampType : SinusRampType
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public SpeedSinusRampType()
            : base()
        {
        }

        #endregion

        /// <summary>
        /// Gets the name of the ramp type.
        /// </summary>
        public override string Name
        {
            get { return RampTypeValue.SinusRamp.Name; }
        }

        #region Methods

        /// <summary>
        /// Adds the desription of the x axis of the graphic.
        /// </summary>
        /// <param name="gd">The graphic description.</param>
        protected override void addXAxisDescription(GraphicDescription gd)
        {
            // Marks the end of acceleration first, then the final step count with the distance and
            // time units.
            addXAxisInfos(gd, endOfAccelerationPoint, normalFrequency, accelerationMotionStartNormal, accelerationTime);

            addXAxisInfos(gd, operationSteps, 0, getDistanceUnit(), getTimeUnit());
        }

        /// <summary>
        /// Adds the end point of the sinus ramp type.
        /// </summary>
        /// <param name="gd">The GraphicDescription.</param>
        protected override void addEndPoint(GraphicDescription gd)
        {
                // The last point keeps the normal frequency at operationSteps, so the line ends at
                // full speed rather than at zero.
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
