/*
 * Sends the Resetposerr_D command from NewCommandCodes to a motor. write sets no data and does not
 * call newCommunikation, and this class has no read of its own.
 */
namespace Command.NewSoftwareCommandsImpl
{
    using global::Command.BaseCommands;
    using global::Command.Constants;
    using global::Command.Interface;

    public class NewSoftwareResetPositionErrorCommandImpl : NewSoftwareCommand, IResetPositionErrorCommand
    {
        public NewSoftwareResetPositionErrorCommandImpl(int motorAddress) : base(motorAddress)
        {
        }       

        public bool useEncoderValue { get; set; }

        public int Position { get; set; }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            this.dataPacket.setCommand(NewCommandCodes.Resetposerr_D); //reset position error command new software
           
            return Execute(serialPortSettings.GetSerialPort());
        }

    }

}
