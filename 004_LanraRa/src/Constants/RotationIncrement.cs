/*
 * Empty subclass exposing Command.Constants.RotationIncrement under LanraRa.Constants.
 */
namespace LanraRa.Constants
{
    public class RotationIncrement : Command.Constants.RotationIncrement
    {
    }
}
