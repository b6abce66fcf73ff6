/*
 * Reads and writes the denominator of one motor's feed constant as a 32-bit integer, using the
 * command string SoftwareCommands.FeedConstDenum. read calls newCommunikation and stores the reply
 * in FeedConstDenum, and write sends the property's current value.
 */
using Command.BaseCommands;
using Command.Constants;

namespace Command.CommandsImpl {

    /// <summary>
    /// Denominator of the feed constant
    /// </summary>
    public class FeedConstDenumCommandImpl : SoftwareCommand, Interface.IFeedConstDenumCommand {
        int feedConstDenum;
        public FeedConstDenumCommandImpl(int motorAddress) : base(motorAddress) {
        }

        public int FeedConstDenum {
            get { return feedConstDenum; }
            set { feedConstDenum = value; }
        }

        public override bool read(Interface.ISerialPortSetting serialPortSettings) {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.FeedConstDenum));
            bool b = Execute(serialPortSettings.GetSerialPort());
            // The reply replaces FeedConstDenum even when Execute returns false, so only the
            // returned flag tells whether the value is valid.
            FeedConstDenum = GetResponseInt();
            return b;
        }

        public override bool write(Interface.ISerialPortSetting serialPortSettings) {
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.FeedConstDenum));
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(FeedConstDenum);
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
