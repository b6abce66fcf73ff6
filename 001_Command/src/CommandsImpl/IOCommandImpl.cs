/*
 * Reads and writes an integer I/O word of a motor with command byte 'Y'. read stores the parsed
 * reply in IO, and write sends the io field as Int32ToCharByteArray data under the same byte.
 */
using Command.BaseCommands;

using Command.Constants;

using Command.Interface;

namespace Command.CommandsImpl
{

	public class IOCommandImpl : SoftwareCommand, IIOCommand
	{
		private int io = 0;

		public IOCommandImpl(int motorAddress) : base(motorAddress)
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
            dataPacket.setCommand((byte)'Y');
            result = Execute(serialPortSettings.GetSerialPort());
            // IO is overwritten even if Execute returns false.
            IO = GetResponseInt();
            return result;
		}

		public override bool write(Interface.ISerialPortSetting serialPortSettings)
		{
		    bool result;
            dataPacket.setCommand((byte)'Y');
            dataPacket.Data=IntToCharByteArray.Int32ToCharByteArray(io);

            result = Execute(serialPortSettings.GetSerialPort());
            return result;
		}
	}

}
