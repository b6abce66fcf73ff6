/*
 * Rotation direction check modes, numbered 0 to 2 in declaration order.
 */
namespace Command.Enums
{
	public enum RotationDirectionModes
	{
			Disable, CheckAtEnd, CheckBetween
	}
}
