/*
 * Reads an integer encoder value from a motor with command byte 'I' and stores it in
 * EncoderRotary; only reading is defined in this class.
 */
using Command.BaseCommands;

namespace Command.CommandsImpl
{
	using Command.Constants;

	using IEncoderRotaryCommand = Command.Interface.IEncoderRotaryCommand;

	public class EncoderRotaryCommandImpl : SoftwareCommand, IEncoderRotaryCommand
	{
		private int encoderRotary;

		public EncoderRotaryCommandImpl(int motorAddress) : base(motorAddress)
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
				this.encoderRotary = value;
			}
		}

		public override bool read(Interface.ISerialPortSetting serialPortSettings)
		{
			bool result;
			dataPacket.setCommand((byte)'I');
			result = Execute(serialPortSettings.GetSerialPort());
			// Set from the reply even when Execute reports failure.
			EncoderRotary = this.GetResponseInt();
			return result;
		}
	}

}
