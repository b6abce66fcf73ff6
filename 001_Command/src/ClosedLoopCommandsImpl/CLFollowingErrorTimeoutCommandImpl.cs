/*
 * Reads and writes the closed-loop following-error timeout of one motor as a single integer. read
 * resets the exchange with newCommunikation, sends the command key alone and parses the reply into
 * FollowingErrorTimeout. write encodes the current property value as packet data under the same
 * key and sends it.
 */
using System.IO.Ports;


using Command.BaseCommands;
using Command.Constants;
using Command.Interface;
using Command.CommandsImpl;
using Command.DataPaket;

namespace Command.ClosedLoopCommandsImpl
{
    public class CLFollowingErrorTimeoutCommandImpl : ClosedLoopSoftwareCommand, ICLFollowingErrorTimeoutCommand
    {
        private int followingErrorTimeout;
        public int FollowingErrorTimeout
        {
            get { return followingErrorTimeout; }
            set { followingErrorTimeout = value; }
        }

        public CLFollowingErrorTimeoutCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();

            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_following_error_timeout));

            bool success = Execute(serialPortSettings.GetSerialPort());
            // The property is overwritten from the reply even when Execute returned false, so
            // trust it only when read returns true.
            FollowingErrorTimeout = GetResponseInt();

            return success;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(FollowingErrorTimeout);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_following_error_timeout));

            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
