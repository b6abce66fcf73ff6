/*
 * Reads and writes an input mask value with command 'h', as a 32-bit integer held in IO.
 */
using Command.BaseCommands;

namespace Command.CommandsImpl
{
	using Command.Constants;

	using IIOCommand = Command.Interface.IIOCommand;

	public class InputMaskEdgeCommandImpl : SoftwareCommand, IIOCommand
	{
		private int io = 0;

		public InputMaskEdgeCommandImpl(int motorAddress) : base(motorAddress)
		{
		}

		public int IO
		{
			get
			{
				return io;
			}
			set
			{
				this.io = value;
			}
		}

		public override bool read(Interface.ISerialPortSetting serialPortSettings)
		{
            bool result;
            newCommunikation();
            dataPacket.setCommand((byte)'h');
            result = Execute(serialPortSettings.GetSerialPort());
            // The reply is stored in IO regardless of the result, so callers should check the
            // returned flag before trusting IO.
            IO = GetResponseInt();
            return result;
		}

		public override bool write(Interface.ISerialPortSetting serialPortSettings)
		{
			bool result;
            dataPacket.setCommand((byte)'h');
            // Uses the field directly; it holds the same value that the IO property exposes.
            dataPacket.Data=IntToCharByteArray.Int32ToCharByteArray(io);

			result = Execute(serialPortSettings.GetSerialPort());
			return result;
		}
	}

}
