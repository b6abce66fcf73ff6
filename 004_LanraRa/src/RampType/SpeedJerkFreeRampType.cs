/*
 * Jerk-free ramp graph that ends at constant speed. After the acceleration axis info, the x axis
 * runs to operationSteps. The end point keeps normalFrequency, and the deceleration phase draws
 * nothing, so the curve stays level after accelerating.
 */
using System;
using Command.Constants;

namespace LanraRa.RampType
{
    using LanraRa.Base;
    using LanraRa.Graphic;
    using LanraRa.Interface;

    public class SpeedJerkFreeRampType : JerkFreeRampType
    {
        public override String Name
        { get { return RampTypeValue.JerkFreeRamp.Name; } }

        protected override void addXAxisDescription(GraphicDescription gd)
        {
            addXAxisInfos(gd, endOfAccelerationPoint, normalFrequency, accelerationMotionStartNormal, accelerationTime);
            addXAxisInfos(gd, operationSteps, 0, getDistanceUnit(), getTimeUnit());
        }

        protected override void addEndPoint(GraphicDescription gd)
        {
            // The last point is at running speed, not at rest, because nothing is drawn for
            // deceleration.
            gd.XValues.Add(operationSteps);
            gd.YValues.Add(normalFrequency);
        }

        protected override void addDecelerationPhase(GraphicDescription gd)
        {
        }
    }
}
