/*
 * Sends the bootloader end command over a bootloader communicator that it creates on first use,
 * and returns the reply as text without its first data byte.
 */
using Command.Communicator;
using Command.Constants;
using Command.DataPaket;
using System.IO.Ports;
using Command.BaseCommands;
using Command.Interface;
namespace Command.BootloaderCommandsImpl
{
	public class CommandEndeImpl : BaseCommand
	{
		
		public CommandEndeImpl(int motorAddress) : base(motorAddress)
		{
			
		}
		
		public override bool write(ISerialPortSetting serialPortSettings)
		{
			dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(BootloaderCommand.Ende));
			// Set after setCommand because it reads the length of the command just stored.
			dataPacket.DataLength = dataPacket.Command.Length + 5;
			return Execute(serialPortSettings.GetSerialPort());
		}
		
		public override string GetResponseString()
		{
			byte[] temp = GetResponseData();
			// Copies response data from index 1 on, so data bytes b0 b1 b2 become the string of b1
			// and b2.
			byte[] newtemp = new byte[temp.Length - 1];
			for (int i = 1; i < temp.Length; i++)
			{
				newtemp[i - 1] = temp[i];
			}
			return ConvertToString(newtemp);
		}
		
		protected override DataPacket createDatePacket()
		{
			return new DataPacket();
		}
		
		protected override SerialCommunicator createSerialCommunicator(SerialPort port)
		{
            // Only the first call creates the communicator; later calls reuse it and ignore the
            // port passed in.
            if (serialCommunicator == null)
            {
                serialCommunicator = new BootloaderCommunicator(port);
            }
            return serialCommunicator;
        }
    }
}
