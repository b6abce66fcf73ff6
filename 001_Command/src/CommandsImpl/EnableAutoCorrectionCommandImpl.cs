/*
 * Reads and sets the automatic error-correction record of a motor with command byte 'F'. read
 * stores the reply text in RecordNumber. write sends that record converted by
 * ErrorCorrectionRecord.IntToByte, or the Off bytes when no record is set.
 */
namespace Command.CommandsImpl
{
	using Command.BaseCommands;

	using Command.Constants;

	using IEnableAutoCorrectionCommand = Command.Interface.IEnableAutoCorrectionCommand;

	public class EnableAutoCorrectionCommandImpl : SoftwareCommand, IEnableAutoCorrectionCommand
	{
		private string recordNumber;

		public EnableAutoCorrectionCommandImpl(int motorAddress) : base(motorAddress)
		{
		}

		public string RecordNumber
		{
			get
			{
				return recordNumber;
			}
			set
			{
				this.recordNumber = value;
			}
		}

		public override bool read(Interface.ISerialPortSetting serialPortSettings)
		{
			bool result;
			newCommunikation();
			dataPacket.setCommand((byte)'F');
			result = Execute(serialPortSettings.GetSerialPort());
			// The reply is kept as text and is not parsed into a number.
			RecordNumber = GetResponseString();
			return result;
		}

		public override bool write(Interface.ISerialPortSetting serialPortSettings)
		{
            bool result;
		    ErrorCorrectionRecord errorCorrectionRecord = new ErrorCorrectionRecord();
		    dataPacket.setCommand((byte)'F');
            // Null selects the Off bytes; an empty string is not null and still goes through
            // IntToByte.
            if (RecordNumber != null)
            {
                dataPacket.Data=errorCorrectionRecord.IntToByte(RecordNumber);
            }
            else
            {
                dataPacket.Data=OnOffBytes.Off.ByteValue;
            }
			
			result = Execute(serialPortSettings.GetSerialPort());
			return result;
		}
	}
}
