/*
 * Reads and writes an operation number with command 'N'. read sends the current OperationNumber
 * and replaces it with the reply, so after read OperationNumber holds the motor's answer, not the
 * number that was sent.
 */
namespace Command.CommandsImpl
{
    using global::Command.BaseCommands;
    using global::Command.Constants;
    using global::Command.Interface;
    public class NextOperationCommandImpl : SoftwareCommand, INextOperationCommand
    {
        public NextOperationCommandImpl(int motorAddress) : base(motorAddress)
        {
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            this.newCommunikation();
            this.dataPacket.setCommand(NewCommandCodes.Nextoperation_N);
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(OperationNumber);
            var readTrue = Execute(serialPortSettings.GetSerialPort());
            OperationNumber = GetResponseInt();
            return readTrue;
        }

        /// <summary>
        /// write sends OperationNumber as four data bytes; this class keeps no separate property
        /// for the value.
        /// </summary>
        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand(NewCommandCodes.Nextoperation_N);
            this.dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(OperationNumber);
            return Execute(serialPortSettings.GetSerialPort());
        }
    }

}
