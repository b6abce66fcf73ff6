/*
 * Maps each step mode to its fraction of a full step, from 1 for FullStep down to 0.015625 (1/64)
 * for Sixty4thStep, via a dictionary filled by the static constructor; GetAngle throws
 * KeyNotFoundException for a mode not added.
 */
namespace Command.Constants
{
    using System.Collections.Generic;
    using Command.Enums;

    public class StepModes2Angles
    {
        private static IDictionary<StepModes, double> Angles;

        static StepModes2Angles()
        {
            Angles = new Dictionary<StepModes, double>();
            Angles.Add(StepModes.FullStep, 1);
            Angles.Add(StepModes.HalfStep, 0.5);
            Angles.Add(StepModes.QuarterStep, 0.25);
            Angles.Add(StepModes.FifthStep, 0.2);
            Angles.Add(StepModes.EighthStep, 0.125);
            Angles.Add(StepModes.TenthStep, 0.1);
            Angles.Add(StepModes.SixteenthStep, 0.0625);
            Angles.Add(StepModes.Thirty2ndthStep, 0.03125);
            Angles.Add(StepModes.Sixty4thStep, 0.015625);
            // Adaptive shares the 0.5 of HalfStep.
            Angles.Add(StepModes.Adaptive, 0.5);
        }

        public static double GetAngle(StepModes stepMode)
        {
            return Angles[stepMode];
        }
    }
}
