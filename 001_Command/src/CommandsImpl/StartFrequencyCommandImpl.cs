/*
 * Reads or writes the start frequency with command byte 117. Read sends OperationNumber converted
 * by IntToMemoryAddress as its data and stores the integer reply as a double. Write converts
 * StartFrequency to int before sending it as 32-bit data.
 */
using Command;
using Command.BaseCommands;
using Command.Interface;
using Command.Constants;
namespace Command.CommandsImpl
{
	public class StartFrequencyCommandImpl : SoftwareCommand, IStartFrequencyCommand
	{
		private double startFrequency = 0;
		
		public StartFrequencyCommandImpl(int motorAddress) : base(motorAddress)
		{
		}
		
		public double StartFrequency
		{
			get
			{
				return this.startFrequency;
			}
			
			set
			{
				this.startFrequency = value;
			}
		}

        public bool  read(ISerialPortSetting serialPortSettings, int memory)
		{
            return false;
		}
		
		public override bool read(ISerialPortSetting serialPortSettings)
		{
			this.newCommunikation();
			dataPacket.setCommand((byte) 117);
			dataPacket.Data = IntToMemoryAddress(OperationNumber);
			
			bool success = Execute(serialPortSettings.GetSerialPort());
			this.StartFrequency = GetResponseInt();
			
			return success;
		}
		
		public override bool write(ISerialPortSetting serialPortSettings)
		{
			dataPacket.setCommand((byte) 117);
			// The cast drops any fraction, so 250.9 is sent as 250.
			dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray((int) StartFrequency);
			return Execute(serialPortSettings.GetSerialPort());
		}
	}
}
