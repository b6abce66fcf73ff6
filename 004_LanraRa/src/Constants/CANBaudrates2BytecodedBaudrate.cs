/*
 * Empty subclass exposing Command.Constants.CANBaudrates2BytecodedBaudrate under
 * LanraRa.Constants.
 */
namespace LanraRa.Constants
{
    public class CANBaudrates2BytecodedBaudrate : Command.Constants.CANBaudrates2BytecodedBaudrate
    {
    }
}
