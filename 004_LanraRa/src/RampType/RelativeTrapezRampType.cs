/*
 * Trapezoid ramp that adds nothing to TrapezRampType.
 */
namespace LanraRa.RampType
{
    using LanraRa.Base;
    using LanraRa.Graphic;
    using LanraRa.Interface;

    public class RelativeTrapezRampType : TrapezRampType
    {
    }
}
