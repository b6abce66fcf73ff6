/*
 * Empty subclass exposing Command.Constants.EnumDisplay under LanraRa.Constants.
 */
namespace LanraRa.Constants
{
    public class EnumDisplay : Command.Constants.EnumDisplay
    {
    }
}
