/*
 * Implicit values 0 and 1 match the LimitSwitchType parameter's documented opener and closed
 * codes.
 */
namespace Command.Enums
{
	public enum LimitSwitchTypes
	{ Opener, Closer
	}
}
