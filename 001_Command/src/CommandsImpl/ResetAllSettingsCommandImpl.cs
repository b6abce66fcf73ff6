using Command.Constants;
using Command.DataPaket;
using Command.Errors;
using Command.Interface;
using Command.BaseCommands;

namespace Command.CommandsImpl
{
	/// <summary>
	/// Summary description for DEFAULT.
	/// </summary>
	public class ResetAllSettingsCommandImpl : SoftwareCommand
	{
		#region Konstruktor
		public ResetAllSettingsCommandImpl(int motorAddress): base(motorAddress)
		{}
		#endregion
		#region SoftwareCommand Member
		/// <summary>
		/// Sends the DEFAULT command, which resets all settings of the motorcontrol
		/// </summary>
		/// <param name="serialPortSettings"></param>
		/// <returns></returns>
		public override bool read(ISerialPortSetting serialPortSettings)
		{	
			newCommunikation();
			dataPacket.setCommand((byte)ControlCommands.ResetAllSettings);
			return Execute(serialPortSettings.GetSerialPort());
		}
		public override bool write(ISerialPortSetting serialPortSettings)
		{
			dataPacket.setCommand((byte)ControlCommands.ResetAllSettings);
			return Execute(serialPortSettings.GetSerialPort());
		}
		#endregion
	}
}
