/*
 * Re-exposes Command.Constants.Direction under LanraRa.Constants, adding no members.
 */
namespace LanraRa.Constants
{
    public class Direction : Command.Constants.Direction
    {
        public Direction()
            : base()
        {
        }
    }
}
