using Command.Constants;
using Command.BaseCommands;
using Command.Interface;

namespace Command.CommandsImpl
{
    /// <summary>
    /// Choose the StepAngle.
    /// </summary>
    public class StepAngleCommandImpl : SoftwareCommand, IStepAngleCommand
    {	
		/// <summary>
		/// The step angle.
		/// </summary>
		private StepAngle stepAngle;
				
		/// <summary>
		/// Constructor 
		/// </summary>
		public StepAngleCommandImpl(int motorAddress) : base(motorAddress) {}
		
		/// <summary>
		/// Gets or sets the step angle by EnumPattern-Datatypes.
		/// </summary>
		/// <value>
		/// The step angle.
		/// </value>
		public StepAngle StepAngle {
            get {
                return stepAngle;
            }

            set {
                stepAngle = value;
            }
        }
		
        /// <summary>
        /// Read the StepAngle Command.
        /// </summary>
        /// <value>
        ///  <c>true</c> or <c>false</c>.
        /// </value>
        /// <remarks>
        /// Command 97
        /// </remarks>
        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(97);
			
			bool success = Execute(serialPortSettings.GetSerialPort());
			StepAngle = StepAngle.getStepAngle(GetResponseInt());
            
			if (StepAngle == null)
            {
                ErrorMessage.setError(true, Messages.errorUndefinedStepAngle, 
                                           -146, Supportlog, new System.Diagnostics.StackTrace(true)); 
                success = false;
            }
            return success;
        }
		
		/// <summary>
        /// Write the StepAngle Command with the angle of the current StepAngle.
        /// </summary>
        /// <value>
        ///  <c>true</c> or <c>false</c>.
        /// </value>
        /// <remarks>
        /// Command 97
        /// </remarks>
        public override bool write(ISerialPortSetting serialPortSettings)
        {
			 NumberToByte converter = new NumberToByte ();
           
		    dataPacket.setCommand(97);
            dataPacket.Data =  IntToCharByteArray.Int32ToCharByteArray(StepAngle.AngleForMotor);
         
            return Execute(serialPortSettings.GetSerialPort());
        }
		
	}
}
