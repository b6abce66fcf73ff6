/*
 * Sends the bootloader start command, with no data, to one motor address.
 */
namespace Command.CommandsImpl
{
    using Command.Interface;
    using Command.BaseCommands;
    using Command.Constants;
    public class StartBootloaderCommandImpl : SoftwareCommand, IStartBootloaderCommand
    {
        /// <summary>
        /// The settings argument is not stored; write takes the port from its own argument.
        /// </summary>
        public StartBootloaderCommandImpl(int motorAddress, ISerialPortSetting serialPortSettings) : base(motorAddress) { }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(BootloaderCommand.Start));
            return this.Execute(serialPortSettings.GetSerialPort());
        }
    }
}
