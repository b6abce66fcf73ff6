/*
 * Reads and writes one integer capture setting of a motor over a serial port, using the
 * Capture_IBus command text. read sends the command and stores the parsed integer reply in
 * CaptureValue, and write sends CaptureValue as packet data under the same command.
 */
namespace Command.CaptureCommandsImpl
{

	using Command.BaseCommands;

	using Command.Constants;

	using ICaptureCommand = Command.Interface.ICaptureCommand;
	using ISerialPortSetting = Command.Interface.ISerialPortSetting;

    public class CaptureIBusCommandImpl : ClosedLoopSoftwareCommand, ICaptureCommand
	{
        private int captureValue=0;

		public CaptureIBusCommandImpl(int motorAddress) : base(motorAddress)
		{
		}

		public int CaptureValue
		{
			get
			{
			    return captureValue;
			}
			set
			{
				captureValue = value;
			}
		}

		public override bool read(ISerialPortSetting serialPortSettings)
		{
			newCommunikation();
			dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(CaptureCommand.Capture_IBus));
			bool result = Execute(serialPortSettings.GetSerialPort());
			// captureValue is overwritten from the reply even when Execute returns false, so check
			// the returned flag before trusting it.
			captureValue = GetResponseInt();
			return result;
		}

		public override bool write(ISerialPortSetting serialPortSettings)
		{
            bool result;
		    dataPacket.Data=IntToCharByteArray.Int32ToCharByteArray(CaptureValue);

			dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(CaptureCommand.Capture_IBus));
			result = Execute(serialPortSettings.GetSerialPort());
			return result;
		}
	}

}
