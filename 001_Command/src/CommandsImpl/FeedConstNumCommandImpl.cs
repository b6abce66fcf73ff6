using Command.BaseCommands;
using Command.Constants;

namespace Command.CommandsImpl {

    /// <summary>
    /// Encoder Resolution defines the number of counts that must be seen on the
    /// encoder input per rev of the encoder Multiply that value by 4 so that the
    /// counting is done based on adjacent teeth on the encoder. This resolution is used
    /// for internal calculations that determine the encoder speed, loss of position
    /// detection, electronic gearing, units used for position moves, and error reporting.
    /// it does not adjust the encoder counting resolution
    /// </summary>
    public class FeedConstNumCommandImpl : SoftwareCommand, Interface.IFeedConstNumCommand {
        int feedConstNum;
        public FeedConstNumCommandImpl(int motorAddress) : base(motorAddress) {
        }

        public int FeedConstNum {
            get { return feedConstNum; }
            set { feedConstNum = value; }
        }

        public override bool read(Interface.ISerialPortSetting serialPortSettings) {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.FeedConstNum));
            bool b = Execute(serialPortSettings.GetSerialPort());
            FeedConstNum = GetResponseInt();
            return b;
        }

        public override bool write(Interface.ISerialPortSetting serialPortSettings) {
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.FeedConstNum));
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(FeedConstNum);
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
