/*
 * Empty subclass exposing Command.Constants.LimitSwitchType under LanraRa.Constants.
 */
namespace LanraRa.Constants
{
    public class LimitSwitchType : Command.Constants.LimitSwitchType
    {
    }
}
