/*
 * A read-mode command that sets command byte 0x43 and runs one exchange; the reply is then parsed
 * with the inherited GetResponse methods.
 */
using Command.BaseCommands;
using Command.Interface;

namespace Command.CommandsImpl{
    public class GetPositionCommandImpl : SoftwareCommand{

        public GetPositionCommandImpl(int motorAddress) : base(motorAddress) {
        }

        public override bool read(ISerialPortSetting serialPortSettings) {
            dataPacket.setCommand((byte)0x43);
            return Execute(serialPortSettings.GetSerialPort());
        }
        
    }
}
