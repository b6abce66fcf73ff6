/*
 * Sends command byte 68 to one motor, either without data or with Position as a 32-bit value,
 * chosen by useEncoderValue.
 */
namespace Command.CommandsImpl
{
    using Command.Interface;
    using Command.BaseCommands;
    using Command.Constants;

    public class ResetPositionErrorCommandImpl : SoftwareCommand, IResetPositionErrorCommand 
    {
        private bool encoderValue;
        private int position;

        /// <summary>
        /// With these defaults the command goes out without data; Position 0 matters only once
        /// useEncoderValue is false.
        /// </summary>
        public ResetPositionErrorCommandImpl(int motorAddress) : base(motorAddress) { useEncoderValue = true; Position = 0; }
        public bool useEncoderValue
        {
            get { return encoderValue; }
            set { encoderValue = value; }
        }

        
        public int Position
        {
            get { return position; }
            set { position = value; }
        }
        

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            // True sends no data at all, so setting Position alone changes nothing.
            if (useEncoderValue)
            {
                dataPacket.setCommand(68);
                return this.Execute(serialPortSettings.GetSerialPort());
            }

            else
            {
                dataPacket.setCommand(68);
                dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(Position);
                return this.Execute(serialPortSettings.GetSerialPort());
            }
        } 
    }
}
