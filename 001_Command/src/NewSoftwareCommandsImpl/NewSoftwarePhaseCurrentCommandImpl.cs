/*
 * Three small commands that follow one pattern: set a one-byte command on the inherited packet,
 * optionally add a payload, and send it with Execute. The phase-current command reads an integer
 * with command 105 after newCommunikation, and writes the value back encoded by
 * Int32ToCharByteArray. The frequency-decrease (45) and counter-reset (37) commands send only the
 * command code, with no data and no read.
 */
namespace Command.NewSoftwareCommandsImpl {
    using System;
    using Command.BaseCommands;
    using Command.Constants;
    using Command.Interface;

    public class NewSoftwarePhaseCurrentCommandImpl : NewSoftwareCommand, IPhaseCurrentCommand {
        #region Fields

        private int phaseCurrent;

        #endregion


        #region Constructors

        public NewSoftwarePhaseCurrentCommandImpl(int motorAddress)
            : base(motorAddress){
        }

        #endregion


        #region Properties

        public int PhaseCurrent {
            get { return phaseCurrent; }
            set { phaseCurrent = value; }
        }

        #endregion


        /// <summary>
        /// executes the command
        /// </summary>
        public override bool read(ISerialPortSettings serialPortSettings) {
            newCommunikation();
            dataPacket.setCommand( (byte)105 );

            Boolean success = Execute( serialPortSettings.GetSerialPort() );

            // This is set from the reply whatever the outcome, so callers must check the returned
            // flag first.
            PhaseCurrent = GetResponseInt();

            return success;
        }

        /// <summary>
        /// writes the new value to the device
        /// </summary>
        public override bool write(ISerialPortSettings serialPortSettings) {
            dataPacket.setCommand( (byte)105 );
            // Reads the backing field, which always holds the same value as the PhaseCurrent
            // property.
            dataPacket.Data = Command.Constants.IntToCharByteArray.Int32ToCharByteArray( phaseCurrent );
            return Execute( serialPortSettings.GetSerialPort() );
        }
    }

    public class NewSoftwareDecreaseFrequencyCommandImpl : NewSoftwareCommand, IDecreaseFrequencyCommand{
        #region Constructors

        public NewSoftwareDecreaseFrequencyCommandImpl(int motorAddress)
            : base(motorAddress){
        }

        #endregion


        /// <summary>
        /// writes the new value to the device
        /// </summary>
        public override bool write(ISerialPortSettings serialPortSettings) {
            // No payload is set; only the command code goes out.
            dataPacket.setCommand( (byte)45 );
            return Execute( serialPortSettings.GetSerialPort() );
        }

    }

    public class NewSoftwareResetCounterCommandImpl : NewSoftwareCommand{
		#region Constructors

		public NewSoftwareResetCounterCommandImpl(int motorAddress)
			: base(motorAddress){
		}

		#endregion


		/// <summary>
		/// writes the new value to the device
		/// </summary>
		public override bool write(ISerialPortSettings serialPortSettings) {
			// Like the decrease command, this sends the bare code with no data.
			dataPacket.setCommand( (byte)37 );
			return Execute( serialPortSettings.GetSerialPort() );
		}

    }

}
