/*
 * A write-mode command 0x7c whose data is the Suppress value converted by Int32ToCharByteArray.
 * Suppress must be set before write, because the packet data is built from it only at send time.
 */
using Command.BaseCommands;
using Command.Interface;
using Command.Constants;

namespace Command.CommandsImpl{
    public class SuppressResponseCommandImpl : SoftwareCommand, ISuppressResponseCommand {
        private int suppress;
        
        public SuppressResponseCommandImpl(int motorAddress) : base(motorAddress) {
        }

        public int Suppress {
            get { return suppress; }
            set { suppress = value; }
        }

        public override bool write(ISerialPortSetting serialPortSettings) {
            dataPacket.setCommand((byte)0x7c);
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(Suppress);
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
