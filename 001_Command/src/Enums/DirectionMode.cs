/*
 * Movement direction choice; Left is 0 and Right is 1 implicitly.
 */
namespace Command.Enums
{
	public enum DirectionMode
	{ Left, Right
	}
}
