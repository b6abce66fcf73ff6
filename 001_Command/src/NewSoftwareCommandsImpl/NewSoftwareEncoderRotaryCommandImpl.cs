/*
 * Reads the encoder rotary value with command code 73 and stores it in EncoderRotary. Only read is
 * overridden here.
 */
using Command.Interface;
using Command.BaseCommands;
using Command.Constants;

namespace Command.NewSoftwareCommandsImpl
{
    public class NewSoftwareEncoderRotaryCommandImpl: NewSoftwareCommand, IEncoderRotaryCommand
    {
        private int encoderRotary;

        public NewSoftwareEncoderRotaryCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public int EncoderRotary
        {
            get
            {
                return encoderRotary;
            }
            set
            {
                encoderRotary = value;
            }
        }

        public override bool read(ISerialPortSettings serialPortSettings)
        {
            // Unlike most read methods in these files, no newCommunikation call precedes
            // setCommand. EncoderRotary is set from the response whatever Execute returns.
            dataPacket.setCommand(73);
            bool retVal = Execute(serialPortSettings.GetSerialPort());
            EncoderRotary = GetResponseInt();
            return retVal;
        }
    }
}
