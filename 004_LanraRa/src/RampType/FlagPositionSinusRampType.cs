/*
 * Computes the points and axis labels for a sine-shaped speed profile drawn over step positions.
 * The move first ramps from zero to the normal frequency left of x = 0, then ramps from normal to
 * maximum frequency starting at x = 0. InitializeGraphicValues must run first. It fills the shared
 * fields (x anchors, frequencies, velocities, times and distances) and picks one of three profile
 * cases by comparing the step count with the ramp lengths. The add overrides then read those
 * fields to append points in ascending x order and to label both axes.
 */
using System;
using LanraRa.Graphic;
using System.Xml.Serialization;

namespace LanraRa.RampType
{
    public class FlagPositionSinusRampType : SinusRampType
    {
        /// <summary>
        /// One tenth of the step count; it sets how far left of zero the normal-frequency level
        /// begins.
        /// </summary>
        private double react;

        private double startX;
        private double normalX;
        private double accelerationMotionNormalMax;
        private double secondAccelerationTime;
        private double maxFrequency;
        private double maxVelocity;

        public FlagPositionSinusRampType()
        {
        }

        protected override void InitializeGraphicValues(GraphicDescription gd)
        {
            // benoetigte Schritte
            operationSteps = Math.Abs(operation.Steps);

            // Example: with 1000 steps, react is 100, so normalX is -100 and startX lies a further
            // AccelerationStepsStartNormal to the left.
            react = operationSteps / 10;

            // x-Wert bei Geschwindigkeit normal
            normalX = -react;

            // x-Wert bei Start
            startX = -(react + AccelerationStepsStartNormal);

            // Faktor der Beschleunigung
            double factorAcceleration = 1;
            motion = displaySetting.ToDistanceUnit(Math.Abs(operation.Motion));

            // maximale Frequenz
            maxFrequency = operation.MaximumFrequency;
            normalFrequency = operation.NormalFrequency;
            startFrequency = 0;

            // Geschwindigkeit start
            startVelocity = 0;

            // Geschwindigkeit normal
            normalVelocity = displaySetting.ToSpeedUnit(operation.NormalVelocity);

            // maximale Geschwindigkeit
            maxVelocity = displaySetting.ToSpeedUnit(operation.MaximumVelocity);

            // Beschleunigungzeit
            accelerationTime = AccelerationTimeStartNormal;
            secondAccelerationTime = AccelerationTimeNormalMaximum;
            decelerationTime = DecelerationTimeStartMaximum;
            // Deceleration start time is the time for the steps left after both outer ramps, plus
            // the normal-to-maximum acceleration time, rounded to two decimals. The next line adds
            // the deceleration time to get the total.
            beginOfDecelerationTime = Math.Round(TimeFromStep((int)(operationSteps - (AccelerationStepsNormalMaximum + DecelerationStepsStartMaximum))) + AccelerationTimeNormalMaximum, 2);
            operationTime = Math.Round(TimeFromStep((int)(operationSteps - (AccelerationStepsNormalMaximum + DecelerationStepsStartMaximum))) + AccelerationTimeNormalMaximum + DecelerationTimeStartMaximum, 2);

            // Beschleunigungsstrecke
            accelerationMotionStartNormal = displaySetting.ToDistanceUnit(AccelerationStepsStartNormal) * factorAcceleration;
            // Distance at which braking begins: the total motion minus the braking distance, in
            // display units.
            decelerationMotionNormalStart = (motion - displaySetting.ToDistanceUnit(DecelerationStepsStartMaximum)) * factorAcceleration;
            accelerationMotionNormalMax = displaySetting.ToDistanceUnit(AccelerationStepsNormalMaximum) * factorAcceleration;

            // Wenn die Abbremsrampe der 1.Rampe existiert, und diese groeßer als die benoetigte Distanz ist
            if (DecelerationStepsStartNormal >= operationSteps)
            {
                // Steps by which the braking ramp exceeds the move; zero means the two match
                // exactly.
                double overSteps = DecelerationStepsStartNormal - operationSteps;
                endOfAccelerationPoint = 0;
                beginnOfDecelerationPoint = 0;

                maxFrequency = normalFrequency;
                maxVelocity = displaySetting.ToSpeedUnit(maxFrequency);
                normalX = startX / 2.0;

                // Wenn die Schritte genau die der AbbremsRampe entsprechen
                if (overSteps == 0)
                {
                    // Die Runtime entspricht der Zeit von der Bremsrampe zum Start auf 0.
                    operationTime = DecelerationTimeStartNormal;
                }
                else
                {
                    // Acceleration from the operation's ramp setting: RAMP_CONSTANT divided by the
                    // square root of Ramp, minus RAMP_OFFSET, times 1000.
                    double operationAcceleration = (Constants.ConstantsDefines.RAMP_CONSTANT / Math.Sqrt((double)operation.Ramp) - Constants.ConstantsDefines.RAMP_OFFSET) * 1000;
                    double operationDeceleration = 0;
                    // Wenn die BremsRampe nicht 0 ist.
                    if (operation.BrakeRamp != 0)
                    {
                        // Braking applies the same formula to BrakeRamp and negates it; a
                        // BrakeRamp of zero instead mirrors the acceleration.
                        operationDeceleration = -1 * ((Constants.ConstantsDefines.RAMP_CONSTANT / Math.Sqrt((double)operation.BrakeRamp) - Constants.ConstantsDefines.RAMP_OFFSET) * 1000);
                    }
                    else
                    {
                        operationDeceleration = -1 * operationAcceleration;
                    }

                    double deltaTNormal = 0;
                    double deltaTStart = 0;
                    double symmetricMaxFrequency = 0;
                    double symmetricEndPoint = 0;

                    // Calcuating the SYMMETRIC max position and maxfrequency with acceleration and deceleration times
                    calculateMaximumSymmetricSpeedWithoutStartSpeed(operationAcceleration, operationDeceleration, overSteps, out symmetricMaxFrequency, out deltaTStart, out deltaTNormal, out symmetricEndPoint);

                    //Calculating and setting the operationtime
                    operationTime = DecelerationTimeStartNormal + deltaTStart + deltaTNormal;
                }

            }
            // Wenn die beiden Rampen ueberschritten werden folgt eine Rampe
            else if (AccelerationStepsNormalMaximum + DecelerationStepsStartMaximum > operationSteps)
            {
                double operationAcceleration = (Constants.ConstantsDefines.RAMP_CONSTANT / Math.Sqrt((double)operation.Ramp) - Constants.ConstantsDefines.RAMP_OFFSET) * 1000;
                double operationDeceleration = 0;
                // Wenn die BremsRampe nicht 0 ist.
                if (operation.BrakeRamp != 0)
                {
                    operationDeceleration = -1 * ((Constants.ConstantsDefines.RAMP_CONSTANT / Math.Sqrt((double)operation.BrakeRamp) - Constants.ConstantsDefines.RAMP_OFFSET) * 1000);
                }
                else
                {
                    operationDeceleration = -1 * operationAcceleration;
                }

                // Den moeglichen Maximalwert und die Dauer herausfinden. 
                calculateMaximumAsymmetricSpeedWithoutStartSpeed(operationAcceleration, normalFrequency, operationDeceleration, operationSteps, out maxFrequency, out secondAccelerationTime, out decelerationTime, out endOfAccelerationPoint);
                maxVelocity = displaySetting.ToSpeedUnit(maxFrequency);
                // Acceleration end and deceleration start coincide, which gives a peak with no
                // plateau; distances and times are set to match.
                beginnOfDecelerationPoint = endOfAccelerationPoint;
                beginOfDecelerationTime = secondAccelerationTime;
                accelerationMotionNormalMax = displaySetting.ToDistanceUnit(endOfAccelerationPoint * factorAcceleration);
                decelerationMotionNormalStart = accelerationMotionNormalMax;
                operationTime = Math.Round(secondAccelerationTime + decelerationTime, 2);
            }
            // normale Rampe
            else
            {
                // wenn die erste negative Rampe groeßer ist als die einser positive, aendere die Zeit des normX 
                if ((0 - normalX) / 4 > (normalX - startX))
                {
                    normalX += (0 - normalX) / 4;
                }

                // For long moves, both ramp ends move inward by a quarter of all steps. Example:
                // 4000 steps with ramps of 300 and 400 gives 1000 > 700, so acceleration ends at
                // 1300 and deceleration begins at 4000 - 400 - 1000 = 2600.
                if (operationSteps / 4 > AccelerationStepsNormalMaximum + DecelerationStepsStartMaximum)
                {
                    // erste Rampe + 1/4 aller Schritte
                    endOfAccelerationPoint = AccelerationStepsNormalMaximum + (operationSteps / 4);

                    // Ende der Beschleunigung - letzte Rampe - 1/4 aller Schritte
                    beginnOfDecelerationPoint = operationSteps - DecelerationStepsStartMaximum - (operationSteps / 4);

                    // Wenn der Wert negativ ist 
                    if (beginnOfDecelerationPoint < 0)
                    {
                        beginnOfDecelerationPoint = endOfAccelerationPoint;
                    }
                }
                else
                {
                    // Otherwise the plateau spans from the end of the acceleration ramp to the
                    // start of the braking ramp.
                    endOfAccelerationPoint = AccelerationStepsNormalMaximum;
                    beginnOfDecelerationPoint = operationSteps - DecelerationStepsStartMaximum;

                    // Wenn der Wert negativ ist 
                    if (beginnOfDecelerationPoint < 0)
                    {
                        beginnOfDecelerationPoint = endOfAccelerationPoint;
                    }
                }
            }
        }

        protected override void addStartPoint(GraphicDescription gd)
        {
            // The curve starts at startX with startFrequency, which the initializer sets to zero.
            gd.XValues.Add(startX);
            gd.YValues.Add(startFrequency);
        }

        protected override void addAccelerationPhase(GraphicDescription gd)
        {
            // Holds the width of the first ramp in x, |startX| - |normalX|, which is passed below
            // as both width arguments.
            double deltaFrequency = Math.Abs(startX) - Math.Abs(normalX);
            // sinusfoermige Rampe 
            addAnfangsSinusRamp(gd, startX, startFrequency, normalFrequency / 2, deltaFrequency, deltaFrequency);
            // Normal frequency is held flat from normalX to x = 0 before the second ramp begins.
            gd.XValues.Add(normalX);
            gd.YValues.Add(normalFrequency);

            gd.XValues.Add(0);
            gd.YValues.Add(normalFrequency);

            // Second ramp, from x = 0 up to endOfAccelerationPoint, with half the frequency rise
            // passed as the amplitude argument.
            addAnfangsSinusRamp(gd, 0, normalFrequency, (maxFrequency - normalFrequency) / 2, endOfAccelerationPoint, endOfAccelerationPoint);
            gd.XValues.Add(endOfAccelerationPoint);
            gd.YValues.Add(maxFrequency);
        }

        protected override void addDecelerationPhase(GraphicDescription gd)
        {
            gd.XValues.Add(beginnOfDecelerationPoint);
            gd.YValues.Add(maxFrequency);
            // The descent covers the steps remaining after the plateau, with half of maxFrequency
            // passed as the amplitude argument.
            addEndSinusRamp(gd, maxFrequency / 2, operationSteps - beginnOfDecelerationPoint, beginnOfDecelerationPoint);
        }

        protected override void addYAxisDescription(GraphicDescription gd)
        {
            // One y label per level (start, normal and maximum frequency), each paired with its
            // velocity in the display speed unit.
            addYAxisInfos(gd, 0, startFrequency, startVelocity, getSpeedUnit());
            addYAxisInfos(gd, 0, normalFrequency, normalVelocity, getSpeedUnit());
            addYAxisInfos(gd, 0, maxFrequency, maxVelocity, getSpeedUnit());
        }

        protected override void addXAxisDescription(GraphicDescription gd)
        {
            // [negative Frequenz, normale Frequenz, beschleunigungsstrecke, Zeit]
            addXAxisInfos(gd, normalX, normalFrequency, accelerationMotionStartNormal, accelerationTime);
            // The x = 0 marker gets the literal string "0" for both distance and time.
            addXAxisInfos(gd, 0d, normalFrequency, "0", "0");
            addXAxisInfos(gd, endOfAccelerationPoint, maxFrequency, accelerationMotionNormalMax, secondAccelerationTime);
            addXAxisInfos(gd, beginnOfDecelerationPoint, maxFrequency, decelerationMotionNormalStart, beginOfDecelerationTime);

            // The last label, at the full step count, shows the total motion and total time with
            // their units appended.
            addXAxisInfos(gd, operationSteps, 0, motion + getDistanceUnit(), operationTime + getTimeUnit());

        }        
    }
}
