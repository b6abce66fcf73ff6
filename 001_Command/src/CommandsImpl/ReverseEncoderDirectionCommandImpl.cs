/*
 * Writes the encoder direction flag to a motor. It sends OnOffBytes.On or OnOffBytes.Off with the
 * Stop_q command code. This class defines no read of its own.
 */
namespace Command.CommandsImpl
{
    using global::Command.BaseCommands;
    using global::Command.Constants;
    using global::Command.DataPaket;
    using global::Command.Interface;
    public class ReverseEncoderDirectionCommandImpl : BaseCommand, IEncoderDirectionCommand
    {
        bool encoderDirection;

        public ReverseEncoderDirectionCommandImpl(int motorAddress) : base(motorAddress) 
        {                    
        }

        public bool EncoderDirection 
        {
            get {
                return encoderDirection;
            }
            set {
                encoderDirection = value;
            }
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            // The data is chosen from the flag before the command is set: true sends the on bytes
            // and false sends the off bytes.
            if(encoderDirection)
                this.dataPacket.Data = OnOffBytes.On.ByteValue;
            else
                this.dataPacket.Data = OnOffBytes.Off.ByteValue;
            dataPacket.setCommand(CommandCodes.Stop_q);//set encoder direction command old Software
            
            return Execute(serialPortSettings.GetSerialPort());
        }

        protected override DataPacket createDatePacket()
        {            
            return new DataPacket();
        }
    }
}
