/*
 * Maps each step angle enum value to a numeric angle, for example Degrees3_75PerStep to 3.75,
 * through a dictionary the static constructor fills; GetAngle throws KeyNotFoundException for a
 * value not added.
 */
namespace Command.Constants
{
    using System.Collections.Generic;
    using Command.Enums;

    public class StepAngles2Angles
    {
        private static IDictionary<StepAngles, double> Angles;

        static StepAngles2Angles()
        {
            Angles = new Dictionary<StepAngles, double>();
            Angles.Add(StepAngles.Degrees0_9PerStep, 0.9);
            Angles.Add(StepAngles.Degrees1_8PerStep, 1.8);
            Angles.Add(StepAngles.Degrees15PerStep, 15);
            Angles.Add(StepAngles.Degrees18PerStep, 18);
            Angles.Add(StepAngles.Degrees3_75PerStep, 3.75);
            Angles.Add(StepAngles.Degrees7_5PerStep, 7.5);
        }

        public static double GetAngle(StepAngles stepAngle)
        {
            return Angles[stepAngle];
        }
    }
}
