/*
 * Empty subclass exposing Command.Constants.StepAngles2Angles under LanraRa.Constants.
 */
namespace LanraRa.Constants
{
    public class StepAngles2Angles : Command.Constants.StepAngles2Angles
    {
    }
}
