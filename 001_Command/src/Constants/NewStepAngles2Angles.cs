/*
 * Maps each step angle enum value to a number kept in a dictionary filled by the static
 * constructor; GetAngle throws KeyNotFoundException for a value not added.
 */
namespace Command.Constants
{
    using System.Collections.Generic;
    using Command.Enums;

    public class NewStepAngles2Angles
    {
        private static IDictionary<StepAngles, double> Angles;

        static NewStepAngles2Angles()
        {
            Angles = new Dictionary<StepAngles, double>();
            // The cast applies to the numerator, so the division is done in double: (double)900 /
            // 100 gives 9.0, and (double)37500 / 100 gives 375.0.
            Angles.Add(StepAngles.Degrees0_9PerStep, (double)900 / 100);
            Angles.Add(StepAngles.Degrees1_8PerStep, (double)1800 / 100);
            Angles.Add(StepAngles.Degrees15PerStep, (double)15000 / 100);
            Angles.Add(StepAngles.Degrees18PerStep, (double)18000 / 100);
            Angles.Add(StepAngles.Degrees3_75PerStep, (double)37500 / 100);
            Angles.Add(StepAngles.Degrees7_5PerStep, (double)7500 / 100);
        }

        public static double GetAngle(StepAngles stepMode)
        {
            return Angles[stepMode];
        }
    }
}
