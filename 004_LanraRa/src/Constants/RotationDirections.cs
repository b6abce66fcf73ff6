/*
 * Empty subclass exposing Command.Constants.RotationDirections under LanraRa.Constants.
 */
namespace LanraRa.Constants
{
    public class RotationDirections : Command.Constants.RotationDirections
    {
    }
}
