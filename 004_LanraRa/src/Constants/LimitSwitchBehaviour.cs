/*
 * Empty subclass exposing Command.Constants.LimitSwitchBehaviour under LanraRa.Constants.
 */
namespace LanraRa.Constants
{
    public class LimitSwitchBehaviour : Command.Constants.LimitSwitchBehaviour
    {
    }
}
