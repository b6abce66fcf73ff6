/*
 * Holds the settings of one motor for a controller whose Execute does nothing so far.
 */
using LanraRa.Settings;
using LanraRa.Base;
using Command.Constants;
using LanraRa.Interface;
using Command.Setting;

namespace LanraRa.Controllers
{
    public class StatusController : AbstractBaseController
    {
        public MotorSetting motorSetting;

        /// <summary>
        /// Creates a StatusController and sets the MotorSetting.
        /// </summary>
        /// <param name="motorSetting">The given motor setting.</param>
        public StatusController(IMotorSetting motorSetting)
        {
            // The cast throws InvalidCastException for an IMotorSetting that is not a
            // MotorSetting, while null passes through.
            this.motorSetting = (MotorSetting)motorSetting;
        }

        public override void Execute()
        {
        }
        
    }
}
