/*
 * Makes the closed-loop command constants available under LanraRa.Constants through inheritance.
 */
namespace LanraRa.Constants
{
    public class ClosedLoopCommand : Command.Constants.ClosedLoopCommand
    {

    }
}
