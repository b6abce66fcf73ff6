/*
 * Distance units; Steps is 0, Degrees 1 and Millimeters 2 by declaration order.
 */
namespace Command.Enums
{
	public enum DistanceUnits
	{
		Steps, Degrees, Millimeters
	}
}
