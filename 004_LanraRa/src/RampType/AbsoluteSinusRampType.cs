using LanraRa.Constants;
using LanraRa.Base;
using LanraRa.Interface;
using LanraRa.RampType;

namespace LanraRa.RampType
{
    /// <summary>
    /// Rampe mit einem Sinusprofil. 
    /// <para><see cref="Command.Constants.RampTypeValue.SinusRamp"/></para>
    /// </summary> 
    public class AbsoluteSinusRampType : SinusRampType
    {
        /// <summary>
        /// absolute SinusRamp
        /// </summary>
        public AbsoluteSinusRampType()
            : base()
        {
            
        }
    }
}
