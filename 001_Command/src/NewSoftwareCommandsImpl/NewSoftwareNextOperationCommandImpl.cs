/*
 * Queries and sets, through NewCommandCodes.Nextoperation_N, an operation number linked to the
 * current OperationNumber. read opens a new communication first; write does not.
 */
namespace Command.NewSoftwareCommandsImpl
{
    using global::Command.BaseCommands;
    using global::Command.Constants;
    using global::Command.Interface;
    public class NewSoftwareNextOperationCommandImpl : NewSoftwareCommand, INextOperationCommand
    {
        public NewSoftwareNextOperationCommandImpl(int motorAddress) : base(motorAddress)
        {
        }

        public override bool read(ISerialPortSettings serialPortSettings)
        {
            this.newCommunikation();
            this.dataPacket.setCommand(NewCommandCodes.Nextoperation_N);//get next operation command newSoftware
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(OperationNumber);
            var readTrue = Execute(serialPortSettings.GetSerialPort());
            // The reply replaces OperationNumber. For example, reading with 3 and getting 7 back
            // leaves 7, and a second read then queries with 7.
            OperationNumber = GetResponseInt();
            return readTrue;
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            dataPacket.setCommand(NewCommandCodes.Nextoperation_N);//set next operation command newSoftware
            // Sends the current OperationNumber, which after a read is the returned value, not the
            // one queried.
            this.dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(OperationNumber);
            return Execute(serialPortSettings.GetSerialPort());
        }
    }

}
