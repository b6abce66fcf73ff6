/*
 * Reads or writes the encoder direction flag with command byte 113 and converts between the bool
 * property and the on/off byte form through OnOffBytes in both directions.
 */
using Command;
using Command.Constants;
using Command.BaseCommands;
using Command.Interface;
namespace Command.CommandsImpl
{
	public class EncoderDirectionCommandImpl : SoftwareCommand, IEncoderDirectionCommand
	{
		private bool encoderDirection = false;
		
		public EncoderDirectionCommandImpl(int motorAddress) : base(motorAddress)
		{
		}
		
		public bool EncoderDirection
		{
			get
			{
				return encoderDirection;
			}
			
			set
			{
				this.encoderDirection = value;
			}
		}
		
		public override bool read(ISerialPortSetting serialPortSettings)
		{
			this.newCommunikation();
			dataPacket.setCommand((byte) 113);
			bool success = Execute(serialPortSettings.GetSerialPort());
			// The integer reply is mapped through OnOffBytes and its BoolValue is stored, even
			// when Execute reported failure.
			this.EncoderDirection = OnOffBytes.getOnOffBytes(GetResponseInt()).BoolValue;
			return success;
		}
		
		public override bool write(ISerialPortSetting serialPortSettings)
		{
			dataPacket.Data = OnOffBytes.getOnOffBytes(encoderDirection).ByteValue;
			dataPacket.setCommand((byte) 113);
			return Execute(serialPortSettings.GetSerialPort());
		}
	}
}
