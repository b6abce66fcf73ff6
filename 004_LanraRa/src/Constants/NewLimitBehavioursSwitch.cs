/*
 * Re-exposes Command.Constants.NewLimitBehavioursSwitch under LanraRa.Constants, adding no
 * members.
 */
namespace LanraRa.Constants
{
    public class NewLimitBehavioursSwitch : Command.Constants.NewLimitBehavioursSwitch
    {
        public NewLimitBehavioursSwitch()
            : base()
        {
        }
    }
}
