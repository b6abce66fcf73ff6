/*
 * Step modes 0 to 9; this order matches the StepMode parameter's documented codes.
 */
namespace Command.Enums
{
	public enum StepModes
	{
			FullStep, HalfStep, QuarterStep, FifthStep, EighthStep, TenthStep, SixteenthStep, Thirty2ndthStep, Sixty4thStep, Adaptive
	}
}
