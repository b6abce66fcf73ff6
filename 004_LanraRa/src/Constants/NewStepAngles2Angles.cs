/*
 * Empty subclass exposing Command.Constants.NewStepAngles2Angles under LanraRa.Constants.
 */
namespace LanraRa.Constants
{
    public class NewStepAngles2Angles : Command.Constants.NewStepAngles2Angles
    {
    }
}
