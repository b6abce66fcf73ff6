/*
 * Sends the single version command byte 'v' and returns the Execute result. No reply is parsed
 * here, and newCommunikation is overridden to do nothing.
 */
namespace Command.CommandsImpl {
    public class VersionCommandImpl : BaseCommands.SoftwareCommand, Interface.IVersionCommand  {
        public VersionCommandImpl( int motorAddress)
            : base(motorAddress) {
        }

        public override bool read(Interface.ISerialPortSetting serialPortSettings) {
            newCommunikation();
            dataPacket.setCommand((byte)'v');
            return Execute(serialPortSettings.GetSerialPort());
        }

        protected override void newCommunikation() { }
    }
}
