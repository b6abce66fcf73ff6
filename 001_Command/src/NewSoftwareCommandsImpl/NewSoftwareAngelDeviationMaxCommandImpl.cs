/*
 * Reads and writes a maximum angle deviation as an integer under command 88. read starts a fresh
 * exchange with newCommunikation, sends the bare command and stores the integer reply. write sends
 * Deviation encoded by Int32ToCharByteArray.
 */
namespace Command.NewSoftwareCommandsImpl {
	using System;
	using Command.BaseCommands;
	using Command.Interface;

	public class NewSoftwareAngelDeviationMaxCommandImpl : NewSoftwareCommand, IAngelDeviationCommand {
		#region Fields

		private int deviation;

		#endregion


		#region Constructors
				
		public NewSoftwareAngelDeviationMaxCommandImpl(int motorAddress)
			: base(motorAddress) {
		}
		#endregion
				

		#region Propertys

		public int Deviation {
			get { return deviation; }
			set { deviation = value; }
		}

		#endregion

		/// <summary>
		/// executes the command
		/// </summary>
		public override Boolean read(ISerialPortSettings serialPortSettings) {
			newCommunikation();
			dataPacket.setCommand( (byte)88 );

			Boolean success = Execute( serialPortSettings.GetSerialPort() );

			// This is assigned even when Execute failed, so check the returned flag before
			// trusting Deviation.
			Deviation = GetResponseInt();
			return success;
		}

		/// <summary>
		/// writes the new value to the device
		/// </summary>
		public override Boolean write(ISerialPortSettings serialPortSettings) {
			dataPacket.setCommand( (byte)88 );
			dataPacket.Data = Command.Constants.IntToCharByteArray.Int32ToCharByteArray( Deviation );
			return Execute( serialPortSettings.GetSerialPort() );
		}
	}
}
