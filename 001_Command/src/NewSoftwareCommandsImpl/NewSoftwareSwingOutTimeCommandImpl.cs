/*
 * Settings for the newer protocol, mostly integer-valued. Each read starts with newCommunikation,
 * sets its command code and converts the reply into a property; each write sends the property back
 * under the same code. The ramp, maximum-frequency and break reads also send base.OperationNumber,
 * so it must be set first. Swing-out time is scaled by ten in both directions, and the
 * double-valued properties are truncated to int when written. The auto-correction command carries
 * a record-number string or an off value, and the rotation-mode command maps replies 0 to 2 onto
 * an enum.
 */
namespace Command.NewSoftwareCommandsImpl {
	using System;
	using Command.BaseCommands;
	using Command.Constants;
	using Command.Interface;

	public class NewSoftwareSwingOutTimeCommandImpl : NewSoftwareCommand, ISwingOutTimeCommand {
		#region Fields

		private int swingOutTime;

		#endregion


		#region Constructors

		public NewSoftwareSwingOutTimeCommandImpl(int motorAddress)
			: base(motorAddress) {
		}

		#endregion


		#region Properties

		public int SwingOutTime {
			get { return this.swingOutTime; }
			set { this.swingOutTime = value; }
		}

		#endregion


		/// <summary>
		/// executes the command
		/// </summary>
		public override Boolean read(ISerialPortSettings serialPortSettings) {
			this.newCommunikation();
			this.dataPacket.setCommand( (byte)79 );

			Boolean success = this.Execute( serialPortSettings.GetSerialPort() );

			// The device value is ten times smaller than the property: a reply of 12 becomes 120.
			this.SwingOutTime = this.GetResponseInt() * 10;

			return success;
		}

		/// <summary>
		/// writes the new value to the device
		/// </summary>
		public override Boolean write(ISerialPortSettings serialPortSettings) {
			this.dataPacket.setCommand( (byte)79 );
			// Integer division truncates, so SwingOutTime 125 sends 12 and reads back as 120; only
			// multiples of ten survive a round trip unchanged.
			this.dataPacket.Data = Command.Constants.IntToCharByteArray.Int32ToCharByteArray( SwingOutTime / 10 );
			return this.Execute( serialPortSettings.GetSerialPort() );
		}

	}

	#region Version 0.49

	/// <summary>
	/// Unlike the other classes here, this one is internal, so only code in the same assembly can
	/// create it.
	/// </summary>
	internal class NewSoftwareRampCommandImpl : NewSoftwareCommand, IRampCommand {
		#region Fields

		private int ramp;

		#endregion


		#region Constructors

		public NewSoftwareRampCommandImpl(int motorAddress)
			: base(motorAddress) {
		}

		#endregion


		#region Properties

		public int Ramp {
			get { return ramp; }
			set { ramp = value; }
		}

		#endregion


		#region IRampCommand Members

		/// <summary>
		/// The memory overload returns false and sends nothing.
		/// </summary>
		public bool read(ISerialPortSettings serialPortSettings, int memory) {
			return false;
		}

		#endregion


		/// <summary>
		/// executes the command
		/// </summary>
		public override bool read(ISerialPortSettings serialPortSettings) {
			newCommunikation();
			dataPacket.setCommand( (byte)98 );
			// The payload is OperationNumber, so it must be set before read is called.
			dataPacket.Data = Command.Constants.IntToCharByteArray.Int32ToCharByteArray( base.OperationNumber );

			bool success = Execute( serialPortSettings.GetSerialPort() );

			// Ramp is stored even when Execute failed; check the returned flag.
			Ramp = GetResponseInt();
			return success;
		}

		/// <summary>
		/// writes the new value to the device
		/// </summary>
		public override bool write(ISerialPortSettings serialPortSettings) {
			dataPacket.setCommand( (byte)98 );
			dataPacket.Data = Command.Constants.IntToCharByteArray.Int32ToCharByteArray( Ramp );
			return Execute( serialPortSettings.GetSerialPort() );
		}

	}
	
	public class NewSoftwareMaxFrequency2CommandImpl : NewSoftwareCommand, IMaxFrequencyCommand {
        #region Fields

        /// <summary>
        /// This is held as a double, but read stores an integer reply and write sends an integer,
        /// so any fractional part is lost on the device side.
        /// </summary>
        private double maximumFrequency;

        #endregion


        #region Constructors

        public NewSoftwareMaxFrequency2CommandImpl(int motorAddress)
            : base(motorAddress) {
        }

        #endregion


        #region Properties

        public double MaxFrequency {
            get { return this.maximumFrequency; }
            set { this.maximumFrequency = value; }
        }

        #endregion

        #region interface

        public bool read(ISerialPortSettings serialPortSettings, int memory) {
            return false;
        }

        #endregion


		/// <summary>
		/// executes the command
		/// </summary>
		public override Boolean read(ISerialPortSettings serialPortSettings) {
			this.newCommunikation();
			this.dataPacket.setCommand( (byte)110 );
			this.dataPacket.Data = Command.Constants.IntToCharByteArray.Int32ToCharByteArray( base.OperationNumber );

			Boolean success = this.Execute( serialPortSettings.GetSerialPort() );

            // The integer reply widens to a double with no fraction.
            this.MaxFrequency = this.GetResponseInt();

			return success;
		}

		/// <summary>
		/// writes the new value to the device
		/// </summary>
		public override Boolean write(ISerialPortSettings serialPortSettings) {
			this.dataPacket.setCommand( (byte)110 );
            // The cast truncates toward zero: 12.7 is sent as 12.
            this.dataPacket.Data = Command.Constants.IntToCharByteArray.Int32ToCharByteArray((int)this.MaxFrequency);
			return this.Execute( serialPortSettings.GetSerialPort() );
		}
	}
	
	#endregion

	#region Version 0.50

    public class NewSoftwareBreakCommandImpl : NewSoftwareCommand, IBreakCommand {
        #region Fields

        private double pause;
        private int memoryAddress;

        #endregion


        #region Constructors

        public NewSoftwareBreakCommandImpl(int motorAddress)
            : base(motorAddress) {
        }

        #endregion


        #region Properties

        public double Break {
            get { return pause; }
            set { pause = value; }
        }

        public int MemoryAddress {
            get { return memoryAddress; }
            set { memoryAddress = value; }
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
            this.dataPacket.setCommand( (byte)80 );
            // Like the ramp and frequency reads, this sends OperationNumber as the payload.
            this.dataPacket.Data = Command.Constants.IntToCharByteArray.Int32ToCharByteArray( base.OperationNumber );

            
            Boolean success = this.Execute( serialPortSettings.GetSerialPort() );

            // The integer reply is stored in the double Break property.
            this.Break = this.GetResponseInt();

            return success;
        }

        /// <summary>
        /// writes the new value to the device
        /// </summary>
        public override Boolean write(ISerialPortSettings serialPortSettings) {
            this.dataPacket.setCommand( (byte)80 );
            // Reads the backing field; the cast truncates, so a pause of 2.9 is sent as 2.
            this.dataPacket.Data = Command.Constants.IntToCharByteArray.Int32ToCharByteArray( (int)this.pause );

            return this.Execute( serialPortSettings.GetSerialPort() );
        }

    }

    #endregion

	#region Version 0.51

    public class NewSoftwareEnableAutoCorrectionCommandImpl : NewSoftwareCommand, IEnableAutoCorrectionCommand{
		#region Fields

        /// <summary>
        /// null is the starting value, and write treats it as the off case.
        /// </summary>
        private string recordNumber = null;

		#endregion


		#region Constructors

        public NewSoftwareEnableAutoCorrectionCommandImpl(int motorAddress)
			: base(motorAddress) {
		}

		#endregion


		#region Properties

        public string RecordNumber {
			get { return recordNumber; }
            set{ recordNumber = value; }
		}

		#endregion


		/// <summary>
		/// executes the command
		/// </summary>
		public override Boolean read(ISerialPortSettings serialPortSettings) {
			newCommunikation();
			dataPacket.setCommand( (byte)70 );

			Boolean success = Execute( serialPortSettings.GetSerialPort() );
            // The reply is kept as a string and not parsed.
            RecordNumber = GetResponseString();

			return success;
		}

		/// <summary>
		/// writes the new value to the device
		/// </summary>
		public override Boolean write(ISerialPortSettings serialPortSettings) {
			ErrorCorrectionRecord errorCorrectionRecord = new ErrorCorrectionRecord();

			dataPacket.setCommand( (byte)70 );
            // A non-null RecordNumber is turned into payload bytes by a new ErrorCorrectionRecord;
            // null sends OnOffBytes.Off instead.
            if (RecordNumber != null) {
                dataPacket.Data = errorCorrectionRecord.IntToByte(RecordNumber);
			}else{
				dataPacket.Data = OnOffBytes.Off.ByteValue;
			}

			return Execute( serialPortSettings.GetSerialPort() );
		}

	}

	#region Version 0.52

    public class NewSoftwareRotationModeCommandImpl : NewSoftwareCommand, IRotationModeCommand{
		#region Fields

		Command.Enums.RotationDirectionModes rotationMode;

		#endregion


		#region Constructors

		public NewSoftwareRotationModeCommandImpl(int motorAddress)
			: base(motorAddress) {
		}
		#endregion


		#region Properties

		/// <summary>
        /// Rotation Mode (check at End, check between)
		/// </summary>
        public Command.Enums.RotationDirectionModes RotationMode {
			get { return rotationMode; }
			set { rotationMode = value; }
		}

        Constants.RotationDirectionMode IRotationModeCommand.RotationMode {
			// This maps by underlying integer, so both rotation-mode types must share their
			// numbering.
			get { return Constants.RotationDirectionMode.getRotationDirectionMode( (int)rotationMode ); }
			set { rotationMode = (Command.Enums.RotationDirectionModes)value.Value(); }
		}

		#endregion
		
		/// <summary>
		/// executes the command
		/// </summary>
		public override bool read(ISerialPortSettings serialPortSettings) {
            newCommunikation();
            dataPacket.setCommand((byte)85);

            bool success = Execute(serialPortSettings.GetSerialPort());
            // A reply of 0 gives Disable, 1 gives CheckAtEnd and 2 gives CheckBetween. Any other
            // reply records an error with code -1, leaves RotationMode unchanged and returns
            // false.
            switch (GetResponseInt())
            {
                case 0:
                    RotationMode = Command.Enums.RotationDirectionModes.Disable;
                break;
                case 1:
                    RotationMode = Command.Enums.RotationDirectionModes.CheckAtEnd;
                break;
                case 2:
                    RotationMode = Command.Enums.RotationDirectionModes.CheckBetween;
                break;
                default:
                    ErrorMessage = Command.Errors.Error.createError(true, "undefined Rotation Direction Modes", -1);
                    success = false;
                break;
            }

            return success;
		}

		/// <summary>
		/// writes the new value to the device
		/// </summary>
		public override bool write(ISerialPortSettings serialPortSettings) {
            // The payload is chosen from RotationDirections before code 85 is set; an unmapped
            // mode throws before either step.
            switch (RotationMode)
            {
                case Command.Enums.RotationDirectionModes.Disable:
                    dataPacket.Data = RotationDirections.Disable;
                break;
                case Command.Enums.RotationDirectionModes.CheckAtEnd:
                    dataPacket.Data = RotationDirections.CheckAtEnd;
                    break;
                case Command.Enums.RotationDirectionModes.CheckBetween:
                    dataPacket.Data = RotationDirections.CheckBetween;
                    break;
                default:
                    throw new Exception("undefined Rotation Direction Modes");
            }

			dataPacket.setCommand( (byte)85 );
			return Execute( serialPortSettings.GetSerialPort() );
		}
	}

	#endregion

	#endregion
}
