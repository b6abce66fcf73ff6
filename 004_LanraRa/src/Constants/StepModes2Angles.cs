/*
 * Empty subclass exposing Command.Constants.StepModes2Angles under LanraRa.Constants.
 */
namespace LanraRa.Constants
{
    public class StepModes2Angles : Command.Constants.StepModes2Angles
    {
    }
}
