/*
 * Sinus ramp type that adds nothing to SinusRampType beyond its own type.
 */
using LanraRa.Interface;
using Command.Constants;
using Command.Interface;
using LanraRa.TO;

namespace LanraRa.RampType
{
    public class RelativeSinusRampType : SinusRampType
    {
        public RelativeSinusRampType() : base()
        {
        }
    }
}
