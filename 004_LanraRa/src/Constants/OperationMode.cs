/*
 * Re-exposes Command.Constants.OperationMode under LanraRa.Constants, adding no members.
 */
namespace LanraRa.Constants
{
    public class OperationMode : Command.Constants.OperationMode
    {
        public OperationMode()
            : base()
        {
        }
    }
}
