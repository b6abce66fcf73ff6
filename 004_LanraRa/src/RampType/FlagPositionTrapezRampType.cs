/*
 * Builds the plotted speed profile of a trapezoidal move: the horizontal axis is in steps and the
 * vertical axis in frequency, and the start-to-normal acceleration is drawn in a negative x region
 * left of zero. InitializeGraphicValues must run first. It fills the shared fields (x positions,
 * frequencies, velocities, distances and times) from the operation and from the base class's step
 * and time values, and picks one of three shapes depending on how many steps the move has. The add
 * methods then only read those fields to append points to the description's X and Y lists and to
 * attach axis labels.
 */
using System;
using LanraRa.Graphic;
using LanraRa.Interface;

namespace LanraRa.RampType
{
    /// <summary>
    /// Ramp plotted from start frequency to normal frequency and then on to a maximum frequency,
    /// with distance and time labels at each corner.
    /// </summary>
    public class FlagPositionTrapezRampType : TrapezRampType
    {
        /// <summary>
        /// Width of the negative x region for the start-to-normal phase: one tenth of the absolute
        /// step count, so 1000 steps gives 100.
        /// </summary>
        private double react;
        /// <summary>
        /// Leftmost x, further left than normalX by the start-to-normal acceleration steps, e.g.
        /// -(100 + 50) = -150.
        /// </summary>
        private double startX;
        /// <summary>
        /// Where normal frequency is reached; it is moved right in the full-trapezoid case and set
        /// halfway to startX in the short case.
        /// </summary>
        private double normalX;
        private double accelerationMotionNormalMax;
        private double secondAccelerationTime;
        /// <summary>
        /// Starts as the operation's maximum and is lowered to the reachable peak when the move is
        /// too short; maxVelocity follows it.
        /// </summary>
        private double maxFrequency;
        private double maxVelocity;

        public FlagPositionTrapezRampType()
        { }

        /// <summary>
        /// Values for a full trapezoid are set first, and the three-way branch below then
        /// overwrites only those that change for shorter moves.
        /// </summary>
        protected override void InitializeGraphicValues(GraphicDescription gd)
        {
            // The sign of Steps and Motion is dropped, so both directions give the same plot.
            operationSteps = Math.Abs(operation.Steps);
            react = operationSteps / 10.0;
            normalX = -react;
            startX = -(react + AccelerationStepsStartNormal);
            // Fixed at 1, so every multiplication by it below leaves the value unchanged.
            double mikrostepFaktor = 1;
            motion = displaySetting.ToDistanceUnit(Math.Abs(operation.Motion));
            maxFrequency = operation.MaximumFrequency;
            normalFrequency = operation.NormalFrequency;
            startFrequency = operation.StartFrequency;
            startVelocity = displaySetting.ToSpeedUnit(operation.StartVelocity);
            normalVelocity = displaySetting.ToSpeedUnit(operation.NormalVelocity);
            maxVelocity = displaySetting.ToSpeedUnit(operation.MaximumVelocity);
            accelerationTime = AccelerationTimeStartNormal;
            secondAccelerationTime = AccelerationTimeNormalMaximum;
            decelerationTime = DecelerationTimeStartMaximum;
            // End of cruising at maximum: time for the steps left after accelerating normal-to-max
            // and decelerating from max, plus the normal-to-max acceleration time, rounded to two
            // decimals; the next line adds the deceleration time for the total.
            beginOfDecelerationTime = Math.Round(TimeFromStep((int)(operationSteps - (AccelerationStepsNormalMaximum + DecelerationStepsStartMaximum))) + AccelerationTimeNormalMaximum, 2);
            operationTime = Math.Round((TimeFromStep((int)(operationSteps - (AccelerationStepsNormalMaximum + DecelerationStepsStartMaximum))) + AccelerationTimeNormalMaximum + DecelerationTimeStartMaximum), 2);
            accelerationMotionStartNormal = displaySetting.ToDistanceUnit(AccelerationStepsStartNormal) * mikrostepFaktor;
            // Distance at which deceleration begins: total motion minus the distance needed to
            // decelerate from max to start.
            decelerationMotionNormalStart = (motion - displaySetting.ToDistanceUnit(DecelerationStepsStartMaximum)) * mikrostepFaktor;
            accelerationMotionNormalMax = displaySetting.ToDistanceUnit(AccelerationStepsNormalMaximum) * mikrostepFaktor;

            // Short move: decelerating from normal to start alone needs at least every step, so
            // max is never reached and the plot drops straight from normal at x = 0.
            if (DecelerationStepsStartNormal >= operationSteps)
            {
                // Never negative here: how far the start-to-normal deceleration exceeds the move,
                // e.g. 120 against 100 steps gives 20.
                double delta = DecelerationStepsStartNormal - operationSteps;
                // Both corner points at 0 collapse the plateau onto x = 0, and max is set to
                // normal so that corner lies on the normal line.
                endOfAccelerationPoint = 0;
                beginnOfDecelerationPoint = 0;
                maxFrequency = normalFrequency;
                maxVelocity = displaySetting.ToSpeedUnit(maxFrequency);
                normalX = startX / 2;

                if (delta == 0)
                {
                    operationTime = DecelerationTimeStartNormal;
                }
                else
                {
                    // Acceleration from operation.Ramp: RAMP_CONSTANT divided by the square root
                    // of Ramp, minus RAMP_OFFSET, times 1000.
                    double beschleunigung = (Constants.ConstantsDefines.RAMP_CONSTANT / System.Math.Sqrt(operation.Ramp) - Constants.ConstantsDefines.RAMP_OFFSET) * 1000;
                    double bremsBeschleunigung = 0;
                    // A BrakeRamp of 0 makes braking mirror the acceleration; the braking value is
                    // negative in both branches.
                    if (operation.BrakeRamp != 0)
                    {
                        bremsBeschleunigung = -1 * ((Constants.ConstantsDefines.RAMP_CONSTANT / System.Math.Sqrt(operation.BrakeRamp) - Constants.ConstantsDefines.RAMP_OFFSET) * 1000);
                    }
                    else
                    {
                        bremsBeschleunigung = -1 * beschleunigung;
                    }
                    double maxSpeed = 0;
                    double decelTime = 0;
                    double accelTime = 0;
                    double accelSteps = 0;
                    calculateMaximumSymmetricSpeedWithStartSpeed(beschleunigung, startFrequency, bremsBeschleunigung, delta, out maxSpeed, out accelTime, out decelTime, out accelSteps);
                    // Total time is the start-to-normal deceleration time plus the acceleration
                    // and deceleration times returned for the excess steps.
                    operationTime = DecelerationTimeStartNormal + accelTime + decelTime;
                }
            }
            else if (AccelerationStepsNormalMaximum + DecelerationStepsStartMaximum > operationSteps)
            {
                double beschleunigung = (Constants.ConstantsDefines.RAMP_CONSTANT / System.Math.Sqrt(operation.Ramp) - Constants.ConstantsDefines.RAMP_OFFSET) * 1000;
                double bremsBeschleunigung = 0;

                if (operation.BrakeRamp != 0)
                {
                    bremsBeschleunigung = -1 * ((Constants.ConstantsDefines.RAMP_CONSTANT / System.Math.Sqrt(operation.BrakeRamp) - Constants.ConstantsDefines.RAMP_OFFSET) * 1000);
                }
                else
                {
                    bremsBeschleunigung = -1 * beschleunigung;
                }

                double maxFreq = 0;
                double zweiteBeschleunigungsZeit = 0;
                double DecZeit = 0;
                double endOfAccelerationPointSteps = 0;

                // Returns the peak frequency, the time when acceleration ends, the deceleration
                // time and the step where acceleration ends, based on both accelerations, normal
                // and start frequencies and the step count.
                calculateMaximumAsymmetricSpeedWithStartSpeed(beschleunigung, normalFrequency, bremsBeschleunigung, startFrequency, operationSteps, out maxFreq, out zweiteBeschleunigungsZeit, out DecZeit, out endOfAccelerationPointSteps);

                maxFrequency = maxFreq;
                maxVelocity = displaySetting.ToSpeedUnit(maxFrequency);
                secondAccelerationTime = zweiteBeschleunigungsZeit;
                // Both corners at the same step shrink the plateau to a single peak, and the peak
                // time also serves as the deceleration start time.
                beginnOfDecelerationPoint = endOfAccelerationPointSteps;
                beginOfDecelerationTime = zweiteBeschleunigungsZeit;
                decelerationTime = DecZeit;
                endOfAccelerationPoint = endOfAccelerationPointSteps;
                // Converts the peak step to a distance; deceleration is labelled as starting at
                // that same distance.
                accelerationMotionNormalMax = displaySetting.ToDistanceUnit(endOfAccelerationPoint * mikrostepFaktor);
                decelerationMotionNormalStart = accelerationMotionNormalMax;
                operationTime = Math.Round(zweiteBeschleunigungsZeit + DecZeit, 2);
            }
            else
            {
                // If the normal point is closer to startX than a quarter of its distance from 0,
                // it moves right by that quarter: startX -120 and normalX -100 give 25 > 20, so
                // normalX becomes -75.
                if ((0 - normalX) / 4 > (normalX - startX))
                {
                    normalX = normalX + (0 - normalX) / 4;
                }

                // With plenty of steps the corners are moved inward by a quarter of the move: 1000
                // steps with 100 and 100 ramp steps gives 250 > 200, so the corners sit at 350 and
                // 650 instead of 100 and 900.
                if ((operationSteps / 4.0) > AccelerationStepsNormalMaximum + DecelerationStepsStartMaximum)
                {
                    endOfAccelerationPoint = AccelerationStepsNormalMaximum + operationSteps / 4.0;
                    beginnOfDecelerationPoint = operationSteps - DecelerationStepsStartMaximum - operationSteps / 4.0;

                    // A negative deceleration start falls back to the end of acceleration, so the
                    // plateau becomes a single point.
                    if (beginnOfDecelerationPoint < 0)
                    {
                        beginnOfDecelerationPoint = endOfAccelerationPoint;
                    }
                }
                else
                {
                    endOfAccelerationPoint = AccelerationStepsNormalMaximum;
                    beginnOfDecelerationPoint = operationSteps - DecelerationStepsStartMaximum;

                    if (beginnOfDecelerationPoint < 0)
                    {
                        beginnOfDecelerationPoint = endOfAccelerationPoint;
                    }
                }
            }
        }

        protected override void addStartPoint(GraphicDescription gd)
        {
            // Start frequency at startX, the leftmost point of the curve.
            gd.XValues.Add(startX);
            gd.YValues.Add(startFrequency);
        }

        /// <summary>
        /// Adds a horizontal segment at normal frequency from normalX to 0, then rises to max at
        /// the end of acceleration.
        /// </summary>
        protected override void addAccelerationPhase(GraphicDescription gd)
        {
            gd.XValues.Add(normalX);
            gd.YValues.Add(normalFrequency);
            gd.XValues.Add(0);
            gd.YValues.Add(normalFrequency);
            gd.XValues.Add(endOfAccelerationPoint);
            gd.YValues.Add(maxFrequency);
        }

        protected override void addDecelerationPhase(GraphicDescription gd)
        {
            // Only the point where the max plateau ends is added here.
            gd.XValues.Add(beginnOfDecelerationPoint);
            gd.YValues.Add(maxFrequency);
        }

        /// <summary>
        /// Start, normal and max frequency labels at x 0, each paired with its speed in the display
        /// unit.
        /// </summary>
        protected override void addYAxisDescription(GraphicDescription gd)
        {
            addYAxisInfos(gd, 0, startFrequency, startVelocity, getSpeedUnit());
            addYAxisInfos(gd, 0, normalFrequency, normalVelocity, getSpeedUnit());
            addYAxisInfos(gd, 0, maxFrequency, maxVelocity, getSpeedUnit());
        }

        /// <summary>
        /// Pairs each corner with its distance and time; the 0 corner uses literal "0" strings, and
        /// the last label sits at the final step at y 0, with unit suffixes appended to the motion
        /// and operation time.
        /// </summary>
        protected override void addXAxisDescription(GraphicDescription gd)
        {
            addXAxisInfos(gd, normalX, normalFrequency, accelerationMotionStartNormal, accelerationTime);
            addXAxisInfos(gd, 0, normalFrequency, "0", "0");
            addXAxisInfos(gd, endOfAccelerationPoint, maxFrequency, accelerationMotionNormalMax, secondAccelerationTime);
            addXAxisInfos(gd, beginnOfDecelerationPoint, maxFrequency, decelerationMotionNormalStart, beginOfDecelerationTime);
            addXAxisInfos(gd, operationSteps, 0, motion + getDistanceUnit(), operationTime + getTimeUnit());
        }
    }
}
