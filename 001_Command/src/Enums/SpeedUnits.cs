/*
 * Speed units; Hertz is 0, RevolutionsPerMinute 1, MillimetersPerSecond 2 implicitly.
 */
namespace Command.Enums
{
	public enum SpeedUnits
	{
			Hertz, RevolutionsPerMinute, MillimetersPerSecond
	}
}
