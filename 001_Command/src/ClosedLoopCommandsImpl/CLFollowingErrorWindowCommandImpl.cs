/*
 * Gets and sets the closed-loop following-error window of one motor as an integer held in
 * FollowingErrorWindow. read starts a fresh exchange, sends only the command key and stores the
 * parsed reply. write packs the property with Int32ToCharByteArray as data before sending under
 * the same key.
 */
using System.IO.Ports;


using Command.BaseCommands;
using Command.Constants;
using Command.Interface;
using Command.CommandsImpl;
using Command.DataPaket;
namespace Command.ClosedLoopCommandsImpl
{
    public class CLFollowingErrorWindowCommandImpl : ClosedLoopSoftwareCommand, ICLFollowingErrorWindowCommand
    {
        private int followingErrorWindow;
        public int FollowingErrorWindow
        {
            get { return followingErrorWindow; }
            set { followingErrorWindow = value; }
        }

        public CLFollowingErrorWindowCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();

            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_following_error_window));

            bool success = Execute(serialPortSettings.GetSerialPort());
            FollowingErrorWindow = GetResponseInt();

            return success;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            // The value sent is whatever the property holds at this point, which is 0 if it was
            // never set or read.
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(FollowingErrorWindow);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_following_error_window));

            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
