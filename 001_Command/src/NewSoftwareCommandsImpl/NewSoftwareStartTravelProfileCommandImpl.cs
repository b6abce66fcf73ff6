/*
 * Sends command 0x41 to one motor with no data of its own; only write is overridden, and it makes
 * no newCommunikation call first.
 */
namespace Command.NewSoftwareCommandsImpl
{
    using Command.BaseCommands;
    using Command.Constants;
    using Command.Interface;

    public class NewSoftwareStartTravelProfileCommandImpl : NewSoftwareCommand, IStartTravelProfileCommand
    {
        public NewSoftwareStartTravelProfileCommandImpl(int motorAddress)
            : base(motorAddress)
        {
            // no action / execute
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            this.dataPacket.setCommand(0x41);
            return this.Execute(serialPortSettings.GetSerialPort());
        }
    }
}
