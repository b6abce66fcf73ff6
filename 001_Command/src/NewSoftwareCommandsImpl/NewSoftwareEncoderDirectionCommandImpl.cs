/*
 * Reads and writes a boolean encoder-direction flag for one motor under command 0x71. Write sends
 * the on or off byte pattern from OnOffBytes. Read maps a reply integer of 1 to true and 0 to
 * false.
 */
namespace Command.NewSoftwareCommandsImpl
{
    using Command;
    using Command.BaseCommands;
    using Command.Constants;
    using Command.Interface;
    using System;

    public class NewSoftwareEncoderDirectionCommandImpl : NewSoftwareCommand, IEncoderDirectionCommand
    {
        // data
        private bool encoderDirection;

        public NewSoftwareEncoderDirectionCommandImpl(int motorAddress)
            : base(motorAddress)
        {
            // no action/execute
        }

        public bool EncoderDirection
        {
            get
            {
                return this.encoderDirection;
            }

            set
            {
                this.encoderDirection = value;
            }
        }


        public override bool read(ISerialPortSettings serialPortSettings)
        {
            newCommunikation();
            this.dataPacket.setCommand(0x71);
            var returnValue = this.Execute(serialPortSettings.GetSerialPort());
            // The reply is checked whatever Execute returned; any value other than 1 or 0 leaves
            // EncoderDirection unchanged, stores an error with code -1 and makes the method return
            // false.
            if (this.GetResponseInt() == 1)
            {
                this.EncoderDirection = true;
            }
            else if (this.GetResponseInt() == 0)
            {
                this.EncoderDirection = false;
            }
            else
            {
                this.ErrorMessage = Command.Errors.Error.createError(true, "undefined reverseDirection", -1);
                returnValue = false;
            }

            return returnValue;
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            // Uses the backing field directly; it always equals the EncoderDirection property,
            // since the setter only assigns it.
            if (this.encoderDirection)
            {
                this.dataPacket.Data = OnOffBytes.On.ByteValue;
            }
            else
            {
                this.dataPacket.Data = OnOffBytes.Off.ByteValue;
            }

            this.dataPacket.setCommand(0x71);

            return this.Execute(serialPortSettings.GetSerialPort());
        }
    }
}
