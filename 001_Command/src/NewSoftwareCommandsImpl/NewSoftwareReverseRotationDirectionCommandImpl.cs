/*
 * Reads and writes the reverse-rotation flag with NewCommandCodes.Direction_t. read opens a new
 * communication, sends OperationNumber and maps an integer reply of 1 or 0 onto the flag. write
 * sends OnOffBytes.On or OnOffBytes.Off.
 */
namespace Command.NewSoftwareCommandsImpl
{
    using System;
    using global::Command.BaseCommands;
    using global::Command.Constants;
    using global::Command.Interface;

    public class NewSoftwareReverseRotationDirectionCommandImpl : NewSoftwareCommand, IReverseDirectionCommand
    {
        bool reverseDirection;

        public NewSoftwareReverseRotationDirectionCommandImpl(int motorAddress) : base(motorAddress)
        {
        }

        public bool ReverseDirection
        {
            get {
                return reverseDirection;
            }
            set {
                reverseDirection = value;
            }
        }

        public override bool read(ISerialPortSettings serialPortSettings)
        {
            this.newCommunikation();
            this.dataPacket.setCommand(NewCommandCodes.Direction_t);//get reverseDirection command for newSoftware
            this.dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(OperationNumber);

            bool readIsTrue = Execute(serialPortSettings.GetSerialPort());

            // A reply of 1 sets the flag true and 0 sets it false. GetResponseInt is called again
            // for each comparison.
            if (GetResponseInt() == 1)
                reverseDirection =  true;
            else if (GetResponseInt() == 0)
                reverseDirection = false;
            else
            {
                // Any other reply keeps the previous flag, records an error with code -1 and makes
                // the result false even when Execute succeeded.
                ErrorMessage = Command.Errors.Error.createError(true, "undefined reverseDirection", -1);
                readIsTrue = false;
            }


            return readIsTrue;
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            // The flag chooses the data before the command is set, as in
            // ReverseEncoderDirectionCommandImpl.
            if(reverseDirection)
                dataPacket.Data = OnOffBytes.On.ByteValue;
            else
                dataPacket.Data = OnOffBytes.Off.ByteValue;

            dataPacket.setCommand(NewCommandCodes.Direction_t);
            return Execute(serialPortSettings.GetSerialPort());
           

        }
    }
}
