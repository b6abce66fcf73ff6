/*
 * Command classes for the newer protocol. Each read begins with newCommunikation, sets a command
 * code, sometimes sends base.OperationNumber as the payload, runs Execute and then turns the
 * integer reply into the property. Writes reuse the read's code and encode the property, either as
 * an integer or as a mapped byte array. In the switch-type and direction reads, a reply outside
 * the expected values sets ErrorMessage and returns false instead of throwing. A write of an
 * unmapped enum value throws before sending. The calibration command builds its code from a string
 * rather than a single byte.
 */
namespace Command.NewSoftwareCommandsImpl {
	using System;
	using Command.BaseCommands;
	using Command.Constants;
	using Command.DataPaket;
	using Command.Enums;
	using Command.Interface;
	using DirectionMode = Command.Enums.DirectionMode;

	public class NewSoftwareStepsCommandImpl : NewSoftwareCommand, IStepsCommand {
		#region Fields

		private int steps;

		#endregion


		#region Constructors

		public NewSoftwareStepsCommandImpl(int motorAddress)
			: base(motorAddress) {
		}

		#endregion


		#region Properties

		public int Steps {
			get { return steps; }
			set { steps = value; }
		}

		#endregion
		
		#region interface

		/// <summary>
		/// This memory-address overload returns false without touching the port.
		/// </summary>
		public bool read(ISerialPortSettings serialPortSettings, int memory) {
			return false;
		}

		#endregion
		
		/// <summary>
		/// executes the command
		/// </summary>
		public override Boolean read(ISerialPortSettings serialPortSettings) {
			this.newCommunikation();
			this.dataPacket.setCommand( (byte)115 );
			// The payload is base.OperationNumber, so that number must be set before read is
			// called.
			this.dataPacket.Data = Command.Constants.IntToCharByteArray.Int32ToCharByteArray( base.OperationNumber );

			Boolean success = this.Execute( serialPortSettings.GetSerialPort() );

			// The step count is stored even if Execute failed; the returned flag says whether it
			// is valid.
			this.Steps = this.GetResponseInt();

			return success;
		}

		/// <summary>
		/// writes the new value to the device
		/// </summary>
		public override Boolean write(ISerialPortSettings serialPortSettings) {
			this.dataPacket.setCommand( (byte)115 );
			this.dataPacket.Data = Command.Constants.IntToCharByteArray.Int32ToCharByteArray( Steps );

			return this.Execute( serialPortSettings.GetSerialPort() );
		}
	}

	#region Version 0.49

	public class NewSoftwareExternalSwitchTypeCommandImpl : NewSoftwareCommand, IExternalSwitchTypeCommand{
		#region Fields

		private LimitSwitchTypes limitSwitchType;

		#endregion


		#region Constructors

		public NewSoftwareExternalSwitchTypeCommandImpl(int motorAddress)
			: base(motorAddress) {
		}
		#endregion


		#region Properties

		public LimitSwitchTypes LimitSwitchTypes {
			get { return limitSwitchType; }
			set { limitSwitchType = value; }
		}

		/// <summary>
		/// This converts through the underlying integer, so the Enums and Constants switch types
		/// must keep the same numbering.
		/// </summary>
		Constants.LimitSwitchType IExternalSwitchTypeCommand.LimitSwitchTypes {
			get { return Constants.LimitSwitchType.getLimitSwitchType( (int)limitSwitchType ); }
			set { limitSwitchType = (LimitSwitchTypes)value.Value(); }
		}

		#endregion

		/// <summary>
		/// executes the command
		/// </summary>
		public override bool read(ISerialPortSettings serialPortSettings) {
			newCommunikation();
			dataPacket.setCommand( (byte)101 );

			bool success = Execute( serialPortSettings.GetSerialPort() );

			// GetResponseInt is evaluated once for each comparison: a reply of 0 gives Opener and
			// 1 gives Closer.
			if (GetResponseInt() == 0) {
				LimitSwitchTypes = LimitSwitchTypes.Opener;
			} else if (GetResponseInt() == 1) {
				LimitSwitchTypes = LimitSwitchTypes.Closer;
			} else {
				ErrorMessage = Command.Errors.Error.createError(true, Messages.errorGetLimitSwitchType,-1);
				LimitSwitchTypes = LimitSwitchTypes.Closer;
				success = false;
			}
			
			return success;
		}

		/// <summary>
		/// writes the new value to the device
		/// </summary>
		public override bool write(ISerialPortSettings serialPortSettings) {
			byte[] limitSwitchType;
			// Each case uses the SwitchType bytes of the matching Constants.LimitSwitchType
			// instance; other values throw before sending.
			switch (LimitSwitchTypes) {
				case Enums.LimitSwitchTypes.Closer:
					limitSwitchType = Constants.LimitSwitchType.Closer.SwitchType;
					break;
				case Enums.LimitSwitchTypes.Opener:
					limitSwitchType = Constants.LimitSwitchType.Opener.SwitchType;
					break;
				default:
					throw new Exception( "undefined limit switch type" );
			}

			dataPacket.setCommand( (byte)101 );
			dataPacket.Data = limitSwitchType;

			return Execute( serialPortSettings.GetSerialPort() );
		}
	}
	
	public class NewSoftwareKalibrierModusCommandImpl : NewSoftwareCommand, ICommand {
		#region Constructors

		public NewSoftwareKalibrierModusCommandImpl(int motorAddress)
			: base(motorAddress){
		}

		#endregion

		/// <summary>
		/// writes the new value to the device
		/// </summary>
		public override Boolean write(ISerialPortSettings serialPortSettings) {
			// The command code here is a string converted to bytes by StringToCharByteArray, not a
			// single byte, and no payload is added.
			this.dataPacket.setCommand( Command.Constants.IntToCharByteArray.StringToCharByteArray( Command.Constants.ClosedLoopCommand.KalibrierModus ) );
			return Execute( serialPortSettings.GetSerialPort() );
		}

	}

    public class NewSoftwareIncreaseFrequencyCommandImpl : NewSoftwareCommand, IIncreaseFrequencyCommand {
        #region Constructors

        public NewSoftwareIncreaseFrequencyCommandImpl(int motorAddress)
            : base(motorAddress) {
        }

        #endregion


        /// <summary>
        /// writes the new value to the device
        /// </summary>
        public override Boolean write(ISerialPortSettings serialPortSettings) {
            // Only the code goes out, the counterpart of the decrease command's 45.
            dataPacket.setCommand( (byte)43 );
            return Execute( serialPortSettings.GetSerialPort() );
        }
    }

    public class NewSoftwareRotationDirectionCommandImpl : NewSoftwareCommand, IDirectionCommand {
		#region Fields

		private DirectionMode direction;

		#endregion


		#region Constructors

		public NewSoftwareRotationDirectionCommandImpl(int motorAddress)
			: base(motorAddress) {
		}

		#endregion


		#region Properties

		public DirectionMode DirectionType {
			get { return direction; }
			set { direction = value; }
		}

		Constants.DirectionMode IDirectionCommand.DirectionType {
			// Unlike DirectionCommandImpl, this maps by integer value rather than by name, so the
			// two enums' numbering must agree.
			get { return Constants.DirectionMode.getDirectionMode( (int)direction ); }
			set { direction = (DirectionMode)value.Value(); }
		}

		#endregion

		#region interface

		/// <summary>
		/// This returns false without any I/O.
		/// </summary>
		public bool read(ISerialPortSettings serialPortSettings, int memory) {
			return false;
		}

		#endregion

		/// <summary>
		/// executes the command
		/// </summary>
		public override Boolean read(ISerialPortSettings serialPortSettings) {
			this.newCommunikation();
			this.dataPacket.setCommand( (byte)100 );
			// As in the steps read, OperationNumber is the payload and must be set first.
			this.dataPacket.Data = Command.Constants.IntToCharByteArray.Int32ToCharByteArray( base.OperationNumber );

			Boolean success = this.Execute( serialPortSettings.GetSerialPort() );

            // A reply of 0 means Left and 1 means Right. Anything else records ERROR_DIRECTION,
            // leaves the previous direction in place and returns false.
            if (this.GetResponseInt() == 0)
            {
                this.direction = DirectionMode.Left;
            }
            else if (this.GetResponseInt() == 1)
            {
                this.direction = DirectionMode.Right;
            }
            else
            {
                ErrorMessage = Command.Errors.Error.createError(true, Messages.errorUndefinedDirection, Command.Errors.ErrorCode.ERROR_DIRECTION);
                success = false;
            }
			return success;
		}

		/// <summary>
		/// writes the new value to the device
		/// </summary>
		public override Boolean write(ISerialPortSettings serialPortSettings) {
			byte[] directionByte;
			switch (this.direction) {
				case DirectionMode.Left:
					directionByte = Constants.Direction.Left;
					break;
				case DirectionMode.Right:
					directionByte = Constants.Direction.Right;
					break;

				default:
					throw new Exception( "undefined direction" );
			}

			// This uses the same code, 100, as the read, with the direction byte array as the
			// payload.
			dataPacket.setCommand( (byte)100 );
			dataPacket.Data = directionByte;

			return Execute( serialPortSettings.GetSerialPort() );
		}

	}

	public class NewSoftwareSuppressResponseCommandImpl : NewSoftwareCommand, ISuppressResponseCommand {
		#region Fields

		private int suppress;

		#endregion


		#region Constructors

		public NewSoftwareSuppressResponseCommandImpl(int motorAddress)
			: base(motorAddress) {
		}

		#endregion


		#region Properties

		public int Suppress {
			get { return this.suppress; }
			set { this.suppress = value; }
		}

		#endregion

		/// <summary>
		/// writes the new value to the device
		/// </summary>
		public override Boolean write(ISerialPortSettings serialPortSettings) {
			// Write-only: Suppress goes out as an integer payload under command 124.
			this.dataPacket.setCommand( (byte)124 );
			this.dataPacket.Data = Command.Constants.IntToCharByteArray.Int32ToCharByteArray( Suppress );
			return this.Execute( serialPortSettings.GetSerialPort() );
		}
	}

	#endregion
}
