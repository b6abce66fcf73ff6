/*
 * Ramp shapes; TrapezRamp is 0 and SinusRamp is 1 implicitly.
 */
namespace Command.Enums
{
	public enum RampTypes
	{
		TrapezRamp, SinusRamp
	}
}
