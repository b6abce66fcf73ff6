/*
 * Reads or writes the rotation direction as a DirectionMode with command byte 100. Read sends
 * OperationNumber as 32-bit data with the command and maps the integer reply with
 * getDirectionMode; an unknown code becomes error -142 and a false result. Write sends the mode's
 * Direction bytes as data.
 */
using Command;
using Command.Constants;
using Command.Errors;
using Command.BaseCommands;
using Command.Interface;

namespace Command.CommandsImpl
{
	public class RotationDirectionCommandImpl : SoftwareCommand, IDirectionCommand
	{
		private DirectionMode direction;
		
		public RotationDirectionCommandImpl(int motorAddress) : base(motorAddress)
		{
		}
		
		public DirectionMode DirectionType
		{
			get
			{
				return direction;
			}
			
			set
			{
				this.direction = value;
			}
		}
		
		public bool read(ISerialPortSetting serialPortSettings, int memory)
		{
            return false;
		}
		
		public override bool read(ISerialPortSetting serialPortSettings)
		{
			this.newCommunikation();
			dataPacket.setCommand((byte) 100);
			dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(OperationNumber);
			bool success = Execute(serialPortSettings.GetSerialPort());
			this.DirectionType = DirectionMode.getDirectionMode(GetResponseInt());
			// getDirectionMode yields null for a code it does not know, and the property is left
			// null in that case.
			if (this.DirectionType == null)
			{
                ErrorMessage.setError(true, Messages.errorUndefinedDirection, -142, Supportlog, new System.Diagnostics.StackTrace(true));
				success = false;
			}

			return success;
		}
		
		public override bool write(ISerialPortSetting serialPortSettings)
		{
			dataPacket.setCommand((byte) 100);
			// DirectionType must be non-null before writing, since its Direction bytes become the
			// data.
			dataPacket.Data = DirectionType.Direction;
			return Execute(serialPortSettings.GetSerialPort());
		}
	}
}
