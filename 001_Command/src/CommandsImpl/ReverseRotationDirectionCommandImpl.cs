/*
 * Reads and sets whether a motor's rotation direction is reversed, using command byte 't'. read
 * sends OperationNumber as data and maps the integer reply to a bool through OnOffBytes. write
 * maps ReverseDirection back to the matching OnOffBytes bytes.
 */
namespace Command.CommandsImpl
{
	using Command.BaseCommands;

	using Command.Constants;

	using ReverseDirectionCommand = Command.Interface.IReverseDirectionCommand;

    public class ReverseRotationDirectionCommandImpl : SoftwareCommand, ReverseDirectionCommand
	{
		private bool reverseDirection;


		public ReverseRotationDirectionCommandImpl(int motorAddress) : base(motorAddress)
		{
		}

		public bool ReverseDirection
		{
			get
			{
				return reverseDirection;
			}
			set
			{
				this.reverseDirection = value;
			}
		}

		public override bool read(Interface.ISerialPortSetting serialPortSettings)
		{
			bool result;
		    newCommunikation();
            dataPacket.setCommand((byte)'t');
            dataPacket.Data=IntToCharByteArray.Int32ToCharByteArray(OperationNumber);

			result = Execute(serialPortSettings.GetSerialPort());
			// The reply integer is looked up with getOnOffBytes(int) and its BoolValue is taken,
			// even when Execute failed.
			ReverseDirection = OnOffBytes.getOnOffBytes(GetResponseInt()).BoolValue;
			return result;
		}

		public override bool write(Interface.ISerialPortSetting serialPortSettings)
		{
			bool result;
            // getOnOffBytes(bool) picks the byte form for true or false.
            dataPacket.Data=OnOffBytes.getOnOffBytes(reverseDirection).ByteValue;
            dataPacket.setCommand((byte)'t');

            result = Execute(serialPortSettings.GetSerialPort());
			return result;
		}
	}
}
