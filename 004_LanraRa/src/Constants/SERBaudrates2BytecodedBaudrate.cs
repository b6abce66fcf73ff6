/*
 * Empty subclass exposing Command.Constants.SERBaudrates2BytecodedBaudrate under
 * LanraRa.Constants.
 */
namespace LanraRa.Constants
{
    public class SERBaudrates2BytecodedBaudrate : Command.Constants.SERBaudrates2BytecodedBaudrate
    {
    }
}
