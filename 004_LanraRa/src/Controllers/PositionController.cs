/*
 * Reads position, encoder, version, status, error and IO information from one motor, using a
 * command object built from the motor's serial port setting, and keeps the last values in fields
 * behind the properties. Most public reads clear the error state, return early in offline mode and
 * send commands through motorCommands, checking each call with SetError and stopping at the first
 * failure. The state reports depend on call order: ReadShortState and ReadFullState first store
 * the status byte, readStatusByte, error1 and the error register, and convertReadState,
 * ByteToStatus and ReadStatusIOMask then read those fields. Each successful version read is also
 * pushed into the shared MotorSettingsController.
 */
using Command.Constants;
using LanraRa.Base;
using LanraRa.Interface;
using LanraRa.OperationTypes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace LanraRa.Controllers
{
    /// <summary>
    /// Controller class to read position and position counter
    /// </summary>
    public class PositionController : AbstractBaseController, IPositionController
    {
        #region constructor and fie


        private int motorAddress;
        /// <summary>
        /// Raw position from the last GetPosition call, or zero after a failed read or a reset; it
        /// is copied to PositionCounter only when the read succeeds.
        /// </summary>
        private int counter;
        /// <summary>
        /// Result of the last GetStatus call. convertReadState prints status lines only when it is
        /// true, and ReadStatusIOMask reuses the stored status byte instead of asking the motor
        /// again; ResetCounter and ReadCounter clear it so the next mask read fetches a fresh byte.
        /// </summary>
        private bool readStatusByte;
        /// <summary>
        /// Last status byte, written through the out parameter of GetStatus.
        /// </summary>
        private byte status;
        /// <summary>
        /// Last error value read from the motor; convertReadState turns it into LastErrorString, so
        /// it must be read before that method runs.
        /// </summary>
        private int error1;
        /// <summary>
        /// Address returned by GetErrorAddress, or 255 after ResetCounter or ReadCounter until a
        /// state read stores a new address.
        /// </summary>
        private int lastErrorRegister;
        private string lastErrorString;

        /// <summary>
        /// Concrete settings controller shared with other controllers: it supplies the serial port
        /// setting, the commissioning output selections and the last operation type, and it
        /// receives each version that is read.
        /// </summary>
        private MotorSettingsController motorSettingsController;

        /// <summary>
        /// Error lines built by ReadStatusListe, one for each of registers 1 to 32, or null when
        /// that read failed inside ReadFullState.
        /// </summary>
        private ArrayList statusList;
        private bool[] ioStatusMaskList;

        private int positionCounter;
        private int encoderRotary;

        /// <summary>
        /// Error Code (Reads out the error memory addressed by the selection.) 
        /// 0x00			No error detected 
        /// 0x01			Excess voltage 
        /// 0x02			Insufficient voltage 
        /// 0x04			Overcurrent or short circuit 
        /// 0x08			Invalid motor type see Command P0 Motor Type (01) 
        /// 0x10			Encoder signal error or invalid encoder channel see Command P1 Encoder Selection(03) 
        /// 0x20			Position Error 
        /// 0x40			No motor response 
        /// </summary>
        public int LastErrorRegister
        {
            get { return lastErrorRegister; }
            set { lastErrorRegister = value; }
        }

        /// <summary>
        /// Error String
        /// </summary>
        public string LastErrorString
        {
            get { return lastErrorString; }
            set { lastErrorString = value; }
        }


        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="motorAddress">the address of the motor</param>       
        /// <param name="motorSettingsController">motorSettingController</param>
        public PositionController(int motorAddress, IMotorSettingsController motorSettingsController)
        {
            this.motorAddress = motorAddress;
            // The interface is cast to the concrete class, so passing any other implementation
            // throws InvalidCastException here.
            this.motorSettingsController = (MotorSettingsController)motorSettingsController;
            // The command object must exist before any read; it is built from the serial port
            // setting as it stands at this moment.
            createMotorCommands();
            error = Command.Errors.Error.createError();
        }
        #endregion


        /// <summary>
        /// Called after Changeing the SerialPortSetting; create an new ICommand-Object
        /// </summary>
        public void NewMotorCommands()
        {
            // Replaces motorCommands; without this call, reads keep using the command object
            // created for the old port setting.
            createMotorCommands();
        }

        /// <summary>
        /// Create the motor commands for the current serial port setting
        /// </summary>
        protected override void createMotorCommands()
        {
            motorCommands =
                commandFactory.getMotorCommands(motorSettingsController.MotorSetting.getCommunicationSettings().getSerialPortSetting());
        }

        /// <summary>
        /// Execute-Methode called from CommandSynchronizer if a new command is sent
        /// </summary>
        public override void Execute()
        {
            // Every synchronized command therefore refreshes PositionCounter and the motor
            // version.
            ReadCounter();
        }


        public ArrayList Statuslist
        {
            get { return statusList; }
        }

        public bool[] IOStatusMasklist
        {
            get { return ioStatusMaskList; }
        }


        public int MotorAddress
        {
            get
            {
                return motorAddress;
            }
            set
            {
                motorAddress = value;
            }
        }

        /// <summary>
        /// Counter with the number of steps covered
        /// </summary>
        public int PositionCounter
        {
            get
            {
                return positionCounter;
            }
            set
            {
                positionCounter = value;
            }
        }

        /// <summary>
        /// Rotary encoder position counter
        /// </summary>
        public int EncoderRotary
        {
            get
            {
                return encoderRotary;
            }
            set
            {
                encoderRotary = value;
            }
        }



        /// <summary>
        /// Encoder position counter (Position) reset to zero
        /// </summary>
        public void ResetCounter()
        {
            ResetError();
            // In offline mode nothing is sent and the counter, flags and version stay unchanged.
            if (OffLineMode)
                return;

            motorCommands.Supportlog = Supportlog;
            motorCommands.ResetPositionError(motorAddress, false, 0);

            // The cached counter and status flag are cleared so that the next ReadStatusIOMask
            // asks the motor for a new status byte.
            counter = 0;
            readStatusByte = false;
            LastErrorRegister = 255;
            if (SetError((IBaseCommands)motorCommands, new StackTrace(true)))
            {
                return;
            }

            // The version is read only after a successful reset, and it is handed to the settings
            // controller only when GetVersion left no error flag.
            Version = GetVersion(motorAddress);
            if (!ErrorMessage.ErrorFlag)
                motorSettingsController.SetVersion(Version); /* set the version */                              
        }


        /// <summary>
        /// Read the version of the motor
        /// </summary>
        public void ReadVersion()
        {
            ResetError();
            if (OffLineMode)
                return;

            motorCommands.Supportlog = Supportlog;
            Version = GetVersion(motorAddress);

            if (!ErrorMessage.ErrorFlag)
                motorSettingsController.SetVersion(Version); /* set the version */                              
        }


        /// <summary>
        /// Lesen der commutierten Schritte des Motor
        /// </summary>
        public void ReadCounter()
        {
            ResetError();
            if (OffLineMode)
                return;

            motorCommands.Supportlog = Supportlog;
            counter = motorCommands.GetPosition(motorAddress);
            readStatusByte = false;
            LastErrorRegister = 255;
            // On failure the local counter is zeroed, but PositionCounter keeps its previous value
            // because the assignment below is skipped.
            if (SetError((IBaseCommands)motorCommands, new StackTrace(true)))
            {
                counter = 0;
                return;
            }
                PositionCounter = counter;
                readStatusByte = false;
                LastErrorRegister = 255;
                // A second round trip reads the version, so one ReadCounter call costs two
                // commands when both succeed.
                Version = GetVersion(motorAddress);
                if (!ErrorMessage.ErrorFlag)
                    motorSettingsController.SetVersion(Version); /* set the version */                  
        }

        /// <summary>
        /// reset all settings to factory settings
        /// </summary>
        public void ResetAllSettings()
        {
            ResetError();
            if (OffLineMode)
                return;

            motorCommands.Supportlog = Supportlog;
            motorCommands.ResetAllSettings(motorAddress);
            // Both paths end with a new ErrorMessage created with true as its first argument,
            // failure using errorResetAllSettings and success using ResetAllSettings, so the
            // caller learns the outcome through ErrorMessage either way.
            if (SetError((IBaseCommands)motorCommands, new StackTrace(true)))
            {
                ErrorMessage = Command.Errors.Error.createError(true, Messages.errorResetAllSettings, 0, Supportlog, new StackTrace(true));
                return;
            }

            ErrorMessage = Command.Errors.Error.createError(true, Messages.ResetAllSettings, 0, Supportlog, new StackTrace(true));
        }

        /// <summary>
        /// Short State like in Trink2
        /// </summary>
        /// <returns></returns>
        public string ReadShortState()
        {

            // Returns null in offline mode and an empty string on any failed command, so callers
            // can tell the two cases apart.
            if (OffLineMode)
                return null;

            motorCommands.Supportlog = Supportlog;

            // The version is read before ResetError, so a failure here returns before the error
            // state is cleared.
            Version = GetVersion(motorAddress);
            if (SetError((IBaseCommands)motorCommands, new StackTrace(true)))
                return "";
            motorSettingsController.SetVersion(Version); /* set the version */                  

            // The error state is cleared after the version step and before the measurement reads.
            ResetError();
            EncoderRotary = motorCommands.GetEncoderRotary(motorAddress);
            if (SetError((IBaseCommands)motorCommands, new StackTrace(true)))
                return "";

            PositionCounter = motorCommands.GetPosition(motorAddress);
            if (SetError((IBaseCommands)motorCommands, new StackTrace(true)))
                return "";

            string state = "";
                    // The GetStatus result goes into readStatusByte, which convertReadState checks
                    // to decide whether to list the status lines.
                    readStatusByte = motorCommands.GetStatus(motorAddress, out status);
                    if (SetError((IBaseCommands)motorCommands, new StackTrace(true)))
                        return "";
                    IOperationType operationType = motorCommands.GetPositionType(motorAddress, 0);
                    if (SetError((IBaseCommands)motorCommands, new StackTrace(true)))
                        return "";
                    // First the address of the error register is read, then the error stored at
                    // that address; error1 is what convertReadState later turns into text.
                    LastErrorRegister = motorCommands.GetErrorAddress(motorAddress);
                    if (SetError((IBaseCommands)motorCommands, new StackTrace(true)))
                        return "";
                    error1 = motorCommands.GetError(motorAddress, LastErrorRegister);
                    if (SetError((IBaseCommands)motorCommands, new StackTrace(true)))
                        return "";

                    // The result is the status text, a line break, and the error label followed by
                    // the register address as a number, for example the label followed by 3.
                    state = convertReadState(status, operationType.Name);
                    state += "\r\n";
                    state += Messages.errorPosittiontext + LastErrorRegister;
            return state;
        }


        /// <summary>
        /// Full State like in Trinamic Control Center
        /// </summary>
        /// <returns></returns>
        public string ReadFullState()
        {

            if (OffLineMode)
                return null;

            motorCommands.Supportlog = Supportlog;
            Version = GetVersion(motorAddress);
            if (SetError((IBaseCommands)motorCommands, new StackTrace(true)))
                return "";
            motorSettingsController.SetVersion(Version); /* set the version */                  

            ResetError();
            // Unlike ReadShortState, this method reads no position counter; PositionCounter keeps
            // its last value.
            EncoderRotary = motorCommands.GetEncoderRotary(motorAddress);
            if (SetError((IBaseCommands)motorCommands, new StackTrace(true)))
                return "";

            string state = "";
                    readStatusByte = motorCommands.GetStatus(motorAddress, out status);
                    if (SetError((IBaseCommands)motorCommands, new StackTrace(true)))
                        return "";
                    IOperationType operationType = motorCommands.GetPositionType(motorAddress, 0);
                    if (SetError((IBaseCommands)motorCommands, new StackTrace(true)))
                        return "";
                    LastErrorRegister = motorCommands.GetErrorAddress(motorAddress);
                    if (SetError((IBaseCommands)motorCommands, new StackTrace(true)))
                        return "";
                    error1 = motorCommands.GetError(motorAddress, LastErrorRegister);
                    if (SetError((IBaseCommands)motorCommands, new StackTrace(true)))
                        return "";

                    state = convertReadState(status, operationType.Name);
                    state += "\r\n";
                    // A literal label is used here, while ReadShortState takes its label from
                    // Messages.
                    state += "Fehler Position: " + LastErrorRegister;

                    

                    // readStatusByte is already set by the status read above, so ReadStatusIOMask
                    // reuses that status byte instead of querying it again; the IO mask is read
                    // only when the error list read left no error flag.
                    statusList = ReadStatusListe();
                    if (!ErrorMessage.ErrorFlag)
                        ioStatusMaskList = ReadStatusIOMask();
            return state;
        }





        /// <summary>
        /// Read IO Masks
        /// </summary>
        /// <returns></returns>
        public bool[] ReadStatusIOMask()
        {
            // This method has no offline check and always sends GetIO.
            ResetError();
            motorCommands.Supportlog = Supportlog;
            int maskValue;
            maskValue = motorCommands.GetIO(motorAddress);
            if (SetError((IBaseCommands)motorCommands, new StackTrace(true)))
                return null;

            IList<int> list = new List<int>();
            // When the first output selection has no string form, the default assignment is used:
            // Ready, Running and Error for outputs 1 to 3, and None for outputs 4 to 8.
            if (OutputSelection.getOutputSelectionAsString(motorSettingsController.MotorSetting.getCommissioningSettings().Output1SelectionValue) == null)
            {
                list.Add((int)OutputSelection.Ready.Value());
                list.Add((int)OutputSelection.Running.Value());
                list.Add((int)OutputSelection.Error.Value());
                list.Add((int)OutputSelection.None.Value());
                list.Add((int)OutputSelection.None.Value());
                list.Add((int)OutputSelection.None.Value());
                list.Add((int)OutputSelection.None.Value());
                list.Add((int)OutputSelection.None.Value());
            }
            else
            {
                // Otherwise the eight configured selections are taken in output order 1 to 8.
                list.Add((int)motorSettingsController.MotorSetting.getCommissioningSettings().Output1SelectionValue.Value());
                list.Add((int)motorSettingsController.MotorSetting.getCommissioningSettings().Output2SelectionValue.Value());
                list.Add((int)motorSettingsController.MotorSetting.getCommissioningSettings().Output3SelectionValue.Value());
                list.Add((int)motorSettingsController.MotorSetting.getCommissioningSettings().Output4SelectionValue.Value());
                list.Add((int)motorSettingsController.MotorSetting.getCommissioningSettings().Output5SelectionValue.Value());
                list.Add((int)motorSettingsController.MotorSetting.getCommissioningSettings().Output6SelectionValue.Value());
                list.Add((int)motorSettingsController.MotorSetting.getCommissioningSettings().Output7SelectionValue.Value());
                list.Add((int)motorSettingsController.MotorSetting.getCommissioningSettings().Output8SelectionValue.Value());
            }

            // The stored status byte is reused when a status read already succeeded, for example
            // inside ReadFullState; otherwise it is read now.
            if (!readStatusByte)
            {
                readStatusByte = motorCommands.GetStatus(motorAddress, out status);
                if (SetError((IBaseCommands)motorCommands, new StackTrace(true)))
                    return null;
            }
                // The conversion receives the raw IO mask, the eight selections in output order
                // and the status byte; its result is also kept in ioStatusMaskList.
                ioStatusMaskList = convertIOBitMaskToStatusArray(maskValue, list, status);
            return ioStatusMaskList;
        }

        /// <summary>
        /// Read Output Masks
        /// </summary>
        /// <returns></returns>
        public bool[] ReadOutputMask()
        {
            ResetError();
            motorCommands.Supportlog = Supportlog;
            int maskValue = motorCommands.GetIO(motorAddress);
            if (SetError((IBaseCommands)motorCommands, new StackTrace(true)))
                return null;

            IList<int> list = new List<int>();
            if (OutputSelection.getOutputSelectionAsString(motorSettingsController.MotorSetting.getCommissioningSettings().Output1SelectionValue) == null)
            {
                list.Add((int)OutputSelection.Ready.Value());
                list.Add((int)OutputSelection.Running.Value());
                list.Add((int)OutputSelection.Error.Value());
                list.Add((int)OutputSelection.None.Value());
                list.Add((int)OutputSelection.None.Value());
                list.Add((int)OutputSelection.None.Value());
                list.Add((int)OutputSelection.None.Value());
                list.Add((int)OutputSelection.None.Value());
            }
            else
            {
                list.Add((int)motorSettingsController.MotorSetting.getCommissioningSettings().Output1SelectionValue.Value());
                list.Add((int)motorSettingsController.MotorSetting.getCommissioningSettings().Output2SelectionValue.Value());
                list.Add((int)motorSettingsController.MotorSetting.getCommissioningSettings().Output3SelectionValue.Value());
                list.Add((int)motorSettingsController.MotorSetting.getCommissioningSettings().Output4SelectionValue.Value());
                list.Add((int)motorSettingsController.MotorSetting.getCommissioningSettings().Output5SelectionValue.Value());
                list.Add((int)motorSettingsController.MotorSetting.getCommissioningSettings().Output6SelectionValue.Value());
                list.Add((int)motorSettingsController.MotorSetting.getCommissioningSettings().Output7SelectionValue.Value());
                list.Add((int)motorSettingsController.MotorSetting.getCommissioningSettings().Output8SelectionValue.Value());
            }

            // Unlike ReadStatusIOMask, this always reads a fresh status byte.
            readStatusByte = motorCommands.GetStatus(motorAddress, out status);
            if (SetError((IBaseCommands)motorCommands, new StackTrace(true)))
                return null;


            ioStatusMaskList = convertIOBitMaskToStatusArray(maskValue, list, status);
            return ioStatusMaskList;
        }

        /// <summary>
        /// Read Input Masks
        /// </summary>
        /// <returns></returns>
        public bool[] ReadInputMask()
        {
            ResetError();
            motorCommands.Supportlog = Supportlog;
            int maskValue = motorCommands.GetIO(motorAddress);
            if (SetError((IBaseCommands)motorCommands, new StackTrace(true)))
                return null;

            // Inputs need no output selections or status byte, only the raw IO mask.
            return convertInputBitMaskToArray(maskValue);
        }


        private ArrayList ReadStatusListe()
        {
            // The field is replaced before the loop; a failed read returns null, and ReadFullState
            // then stores null in statusList.
            statusList = new ArrayList();

            ResetError();
            motorCommands.Supportlog = Supportlog;
            // Registers 1 through 32 are read one by one, so a full list costs at least 32
            // commands.
            for (int i = 1; i < 33; i++)
            {
                error1 = motorCommands.GetError(motorAddress, i);
                if (SetError((IBaseCommands)motorCommands, new StackTrace(true)))
                    return null;
                // A value above 127 is read again from register value minus 127, for example 130
                // leads to register 3; the second value is used as it is, even if it is also above
                // 127.
                if (error1 > 127)
                {
                    error1 = motorCommands.GetError(motorAddress, error1 - 127);
                    if (SetError((IBaseCommands)motorCommands, new StackTrace(true)))
                        return null;
                }

                string errorAsString;
                errorAsString = ErrorToString(error1);

                // Each line is numbered by its register, for example "5. " followed by the error
                // label, a colon and the error text.
                string returnString = i + ". " + Messages.ErrorText + ": " + errorAsString;
                statusList.Add(returnString);
            }
            return statusList;
        }


        private string convertReadState(byte statusValue, string operationTypeName)
        {
            string returnString = "";
            try
            {                
                string[] result;
                int count;
                // Status lines appear only when the last GetStatus returned true; null slots from
                // ByteToStatus are skipped.
                if (readStatusByte)
                {
                    result = ByteToStatus(statusValue);
                    for (count = 0; count < result.Length; count++)
                    {
                        if (result[count] != null)
                        {
                            returnString += result[count];
                            returnString += "\r\n";
                        }
                    }
                }

                // The operation type line is added only when the status byte reports master mode.
                if (motorCommands.IsMasterModeActive(statusValue))
                {
                    returnString += "Operation Typ: " + operationTypeName + "\r\n";
                }
                // error1 must come from the caller's earlier GetError read; LastErrorString is
                // updated as a side effect.
                LastErrorString = ErrorToString(error1);
                returnString += "\r\n" + Messages.LastErrorText + ": " + LastErrorString;

            }
            catch
            {
                // Any exception during the conversion, including one from ByteToStatus or the
                // status checks, replaces ErrorMessage with a communication error, and the text
                // built so far is still returned.
                ErrorMessage = Command.Errors.Error.createError(true, Messages.ERROR_COMMUNICATION, -1, Supportlog, new StackTrace(true));
            }

            return returnString;
        }

        /// <summary>
        /// The text of an error number; one outside a byte (-1 when the read failed) is shown as its number.
        /// </summary>
        private string ErrorToString(int error)
        {
            // Values 0 to 255 go through the byte table; anything else, such as -1, is shown as
            // its number.
            if (error >= 0 && error <= 255)
                return ByteToError((byte)error);
            return error.ToString();
        }

        private string ByteToError(byte value)
        {
            // Only zero and single-bit values have texts; any other byte, such as 0x03, gives
            // null, which shows as empty text when concatenated.
            switch (value)
            {
                case 0x00:
                    return Messages.error1;
                case 0x01:
                    return Messages.error2;
                case 0x02:
                    return Messages.error3;
                case 0x04:
                    return Messages.error4;
                case 0x08:
                    return Messages.error5;
                case 0x10:
                    return Messages.error6;
                case 0x20:
                    return Messages.error7;
                case 0x40:
                    return Messages.error8;
                case 0x80:
                    return Messages.error9;
            }

            return null;
        }


        private string[] ByteToStatus(Byte value)
        {
            // The result array is as long as the value's binary digits, for example 0x05 gives
            // "101" and three slots; unused slots stay null.
            char[] status = Convert.ToString(value, 2).ToCharArray();
            string[] result = new string[status.Length];

            int i = 0;
            // The first slot always holds either the ready text or the not-ready text.
            if (motorCommands.IsMotorReady(value))
                result[i++] = Messages.status01;
            else
                result[i++] = Messages.status00;
                    
            if (motorCommands.IsAtReferencePosition(value))
                result[i++] = Messages.status1;

            if (motorCommands.HasPositionError(value))
            {
                // The operation type comes from the last operation the settings controller stored,
                // or, if none is stored, from its operation controller's current operation.
                BaseOperationType operationType = motorSettingsController.LastOperationType;
                if (motorSettingsController.LastOperationType == null)
                    operationType = (BaseOperationType)motorSettingsController.OperationController.Operation.getOperationType();

                // Positioning and reference-run types report the position error text, while speed,
                // clock direction, joystick and analogue speed types report status10; any other
                // type adds nothing.
                if (operationType is RelativeOperationType || operationType is AbsoluteOperationType
                    || operationType is ReferenceRunInternalOperationType || operationType is ReferenceRunExternalOperationType
                    || operationType is FlagPositionOperationType || operationType is ClockReferenceRunInternalOperationType 
                    || operationType is ClockReferenceRunExternalOperationType || operationType is AnaloguePositionOperationType)
                result[i++] = Messages.status2;
                else if (operationType is SpeedOperationType || operationType is ClockDirectionLeftOperationType ||
                    operationType is ClockDirectionRightOperationType || operationType is AnalogueJoystickOperationType || operationType is AnalogueSpeedOperationType)
                result[i++] = Messages.status10;
            }

            if (motorCommands.HasEndedTravelProfileAndStartInputStillActive(value))
                result[i++] = Messages.status3;

            // Only the first mode that matches is listed, checked in this priority order: master,
            // torque, joystick, analog, clock direction, flag position, speed, position.
            if (motorCommands.IsMasterModeActive(value))
                result[i++] = Messages.status100;
            else if (motorCommands.IsTorqueModeActive(value))
                result[i++] = Messages.status9;
            else if(motorCommands.IsJoyStickModeActive(value))
                result[i++] = Messages.status46;
            else if(motorCommands.IsAnalogModeActive(value))
                result[i++] = Messages.status56;
            else if(motorCommands.IsClockDirectionModeActive(value))
                result[i++] = Messages.status7;
            else if(motorCommands.IsFlagPositionModeActive(value))
                result[i++] = Messages.status6;
            else if(motorCommands.IsSpeedModeActive(value))
                result[i++] = Messages.status5;
            else if(motorCommands.IsPositionModeActive(value))
                result[i++] = Messages.status4;            
            
            return result;
        }
    }
}
