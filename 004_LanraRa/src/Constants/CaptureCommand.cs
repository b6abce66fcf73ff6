/*
 * Makes the capture command constants available under LanraRa.Constants through inheritance.
 */
namespace LanraRa.Constants
{
    public class CaptureCommand : Command.Constants.CaptureCommand
    {
    }
}
