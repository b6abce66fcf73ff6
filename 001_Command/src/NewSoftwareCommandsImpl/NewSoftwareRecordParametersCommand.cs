/*
 * Opens a new communication, then requests record parameters for OperationNumber with the '|'
 * command.
 */
namespace Command.NewSoftwareCommandsImpl
{
    using global::Command.BaseCommands;
    using global::Command.Constants;
    using global::Command.Interface;
    public class NewSoftwareRecordParametersCommand : NewSoftwareCommand, ICommand
    {
        public NewSoftwareRecordParametersCommand(int motorAddress) : base(motorAddress)
        {
        }

        public override bool read(ISerialPortSettings serialPortSettings)
        {
            newCommunikation();
            this.dataPacket.setCommand((byte)'|');//get record parameter command newsoftware
            this.dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(OperationNumber);
            // Returns only the Execute flag; this class parses and stores no reply.
            return Execute(serialPortSettings.GetSerialPort());
        }
    }

}
