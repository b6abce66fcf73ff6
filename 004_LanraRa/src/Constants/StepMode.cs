/*
 * Empty subclass exposing Command.Constants.StepMode under LanraRa.Constants.
 */
namespace LanraRa.Constants
{
    public class StepMode : Command.Constants.StepMode
    {
    }
}
