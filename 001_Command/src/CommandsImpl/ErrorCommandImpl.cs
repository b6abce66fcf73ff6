/*
 * Sends error queries to a motor with command byte 'E'. read encodes ErrorAddress as decimal text
 * and returns only Execute's success flag; no reply value is stored.
 */
using Command.BaseCommands;

namespace Command.CommandsImpl
{
	using Command.Constants;

	using IErrorCommand = Command.Interface.IErrorCommand;

	public class ErrorCommandImpl : SoftwareCommand, IErrorCommand
	{
		private int errorAddress;

		public ErrorCommandImpl(int motorAddress) : base(motorAddress)
		{
		}

		public int ErrorAddress
		{
			get
			{
				return errorAddress;
			}
			set
			{
				this.errorAddress = value;
			}
		}

		/// <summary>
		/// Prepares the packet with 'E' and the given raw bytes without sending anything.
		/// </summary>
		public ErrorCommandImpl(int motorAddress, byte[] value) : base(motorAddress)
		{
			newCommunikation();
			dataPacket.setCommand((byte)'E');
            dataPacket.Data=value;
        }

		public override bool read(Interface.ISerialPortSetting serialPortSettings)
		{
            bool result;
            newCommunikation();
            dataPacket.setCommand((byte)'E');
			NumberToByte numberToByte = new NumberToByte();
			// For example, an ErrorAddress of 12 reaches ConvertNumber as the string "12".
			dataPacket.Data = numberToByte.ConvertNumber(errorAddress.ToString());

			result = Execute(serialPortSettings.GetSerialPort());
			return result;
		}
	}

}
