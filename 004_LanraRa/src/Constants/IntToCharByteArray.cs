/*
 * Re-exposes Command.Constants.IntToCharByteArray under LanraRa.Constants, adding no members.
 */
namespace LanraRa.Constants
{
    public class IntToCharByteArray : Command.Constants.IntToCharByteArray
    {
        public IntToCharByteArray()
            : base()
        {
        }
    }
}
