/*
 * Reference run directions; FreeBackwards is 0 here but 1 in NormalRunBehaviors.
 */
namespace Command.Enums
{
	public enum ReferenceRunBehaviors
	{
			FreeBackwards, FreeForwards
	}
}
