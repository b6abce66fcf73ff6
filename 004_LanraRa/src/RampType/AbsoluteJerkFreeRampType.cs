/*
 * Jerk-free ramp that adds nothing to JerkFreeRampType.
 */
namespace LanraRa.RampType
{
    using LanraRa.Base;
    using LanraRa.Graphic;
    using LanraRa.Interface;

    public class AbsoluteJerkFreeRampType : JerkFreeRampType
    {
    }
}
