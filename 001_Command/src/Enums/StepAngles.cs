/*
 * Motor step angles, numbered 0 to 5 from Degrees0_9PerStep to Degrees18PerStep.
 */
using System;

namespace Command.Enums
{
    /// <summary>
    /// Type stepangle
    /// </summary>
	public enum StepAngles
	{
			Degrees0_9PerStep, Degrees1_8PerStep, Degrees3_75PerStep, Degrees7_5PerStep, Degrees15PerStep, Degrees18PerStep
	}
}
