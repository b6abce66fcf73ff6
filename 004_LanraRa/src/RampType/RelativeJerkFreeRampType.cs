/*
 * Jerk-free ramp type that adds nothing to its base class.
 */
namespace LanraRa.RampType
{
    public class RelativeJerkFreeRampType : JerkFreeRampType
	{
        public RelativeJerkFreeRampType():base()
		{
		}
    }
}
