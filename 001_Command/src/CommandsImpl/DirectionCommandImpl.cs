/*
 * Reads or writes a motor's rotation direction over the serial port. read encodes MemoryAddress as
 * the payload, sends command 90 and maps the reply back to Left or Right. write turns the stored
 * DirectionMode into a direction byte array and sends it with command 100. The two-argument read
 * only sets MemoryAddress before delegating, so the one-argument read always uses whatever address
 * was set last.
 */
namespace Command.CommandsImpl {
	using System;
	using Command.BaseCommands;
	using Command.Constants;
	using Command.Enums;
	using Command.Interface;
	using Command.DataPaket;
	using DirectionMode = Command.Enums.DirectionMode;

	public class DirectionCommandImpl : BaseCommand, IDirectionCommand {
		#region Fields

		DirectionMode direction;
		int memoryAddress;

		#endregion


		#region Constructors

		public DirectionCommandImpl(int motorAddress)
			: base(motorAddress){
		}

		#endregion


		#region Properties

		public DirectionMode DirectionType {
			get { return direction; }
			set { direction = value; }
		}

		/// <summary>
		/// Converts between the Constants and Enums direction types by member name, so both must
		/// keep matching names or Enum.Parse throws on set.
		/// </summary>
		Constants.DirectionMode IDirectionCommand.DirectionType {
			get { return Constants.DirectionMode.getDirectionMode( direction.ToString() ); }
			set { direction = (DirectionMode)System.Enum.Parse( typeof(DirectionMode), value.toString() ); }
		}

		public int MemoryAddress {
			get{ return memoryAddress; }
			set{ memoryAddress = value; }
		}

		#endregion
				
		#region Interface

		public bool read(ISerialPortSettings serialPortSettings, int memory) {
			MemoryAddress = memory;
			return read( serialPortSettings );
		}

		#endregion

		#region command
		/// <summary>
		/// executes the command
		/// </summary>
		public override Boolean read(ISerialPortSettings serialPortSettings) {
			dataPacket.setCommand( (byte)90 );
			// IntToMemoryAddress from the base class turns MemoryAddress into the packet payload.
			dataPacket.Data = base.IntToMemoryAddress( MemoryAddress );


			Boolean success = Execute( serialPortSettings.GetSerialPort() );
			// A reply matching neither direction constant throws instead of returning false, and
			// this check also runs after a failed Execute.
			if (Response.Equals( (object)Constants.Direction.Left )) {
				direction = DirectionMode.Left;
			} else if (Response.Equals( (object)Constants.Direction.Right )) {
				direction = DirectionMode.Right;
			} else {
				throw new Exception( "undefined direction" );
			}
			return success;
		}

		/// <summary>
		/// writes the new value to the device
		/// </summary>
		public override Boolean write(ISerialPortSettings serialPortSettings) {
			byte[] directionByte;
			// Only Left and Right have a byte form; any other value throws before the packet is
			// touched.
			switch (direction) {
				case DirectionMode.Left:
					directionByte = Constants.Direction.Left;
					break;
				case DirectionMode.Right:
					directionByte = Constants.Direction.Right;
					break;

				default:
					throw new Exception( "undefined direction" );
			}

			dataPacket.setCommand( (byte)100 );
			dataPacket.Data = directionByte;

			return Execute( serialPortSettings.GetSerialPort() );
		}

		#region Execute

		protected override DataPacket createDatePacket() {
			return new DataPacket();
        }

		#endregion
		#endregion
	}
}
