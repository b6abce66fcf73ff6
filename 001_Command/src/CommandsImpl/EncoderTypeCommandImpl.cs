/*
 * Reads and writes the encoder type through the CL_rotenc_type command. read converts the response
 * bytes to an int and maps it with EncoderType.getEncoderType; when no type matches, it records an
 * error and returns false even if the exchange succeeded. write sends the stored type's byte value
 * as the payload.
 */
using Command.BaseCommands;
using Command.Constants;
using Command.Interface;
using System.Diagnostics;

namespace Command.CommandsImpl
{
    /// <summary>
    /// Command for setting and reading the encoder type.
    /// </summary>
    public class EncoderTypeCommandImpl : ClosedLoopSoftwareCommand, IEncoderTypeCommand
    {
        private EncoderType encodertype;

        /// <param name="motorAddress">
        /// Address of the Motor to communicate with
        /// </param>
        public EncoderTypeCommandImpl(int motorAddress) : base(motorAddress) { }

        public EncoderType encoderType { get => encodertype; set => encodertype = value; }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_rotenc_type));
            bool value = Execute(serialPortSettings.GetSerialPort());
            // The whole response is turned into one int before lookup, so the mapping depends on
            // every byte the reply holds.
            encoderType = EncoderType.getEncoderType(IntToCharByteArray.ByteArrayToInt(GetResponseData()));
            if (encoderType == null)
            {
                // An unknown type is reported with error code -0x99 and forces the result to
                // false, overriding a successful Execute.
                ErrorMessage.setError(true, Messages.errorUndefinedEncoderType, -0x99, this.Supportlog, new StackTrace(true));
                value = false;
            }
            return value;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_rotenc_type));
            // encoderType must be set before write; if it is null, reading Type throws a
            // NullReferenceException.
            dataPacket.Data = encoderType.Type;
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
