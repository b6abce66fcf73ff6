/*
 * Sends the trigger command to a motor with no data. The code comes from CommandCodes.Trigger_T
 * rather than from NewCommandCodes.
 */
namespace Command.NewSoftwareCommandsImpl
{
    using global::Command.BaseCommands;
    using global::Command.Constants;
    using global::Command.Interface;
    public class NewSoftwareTriggerCommandImpl : NewSoftwareCommand, ITriggerCommand
    {
        public NewSoftwareTriggerCommandImpl(int motorAddress) : base(motorAddress)
        {
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            this.dataPacket.setCommand(CommandCodes.Trigger_T);
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
