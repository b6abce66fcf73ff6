/*
 * Empty subclass exposing Command.Constants.CurrentCoefficient under LanraRa.Constants.
 */
namespace LanraRa.Constants
{
    public class CurrentCoefficient : Command.Constants.CurrentCoefficient
    {
    }
}
