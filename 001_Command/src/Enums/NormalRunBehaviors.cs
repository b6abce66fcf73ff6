/*
 * Implicit values 0 to 3 line up with the LimitSwitchBehaviour parameter's documented codes.
 */
namespace Command.Enums
{
	public enum NormalRunBehaviors
	{
		Disable, FreeBackwards, FreeForwards, Stop
	}
}
