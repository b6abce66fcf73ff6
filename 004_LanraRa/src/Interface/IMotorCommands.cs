/*
 * Declares the command set for one drive. Nearly every member takes an int that picks the motor,
 * named motorNumber in some members and motorAddress in others. Most settings come as a Set method
 * returning bool plus a Get method returning the value. Many status checks come in two forms: one
 * takes an address, the other takes a status byte the caller already holds, so one byte from
 * GetStatus can serve several checks. Several travel getters take an operation number that their
 * setters lack, so reads name the operation while writes do not.
 */
using System;
using Command.Constants;
using LanraRa.Controllers;

namespace LanraRa.Interface
{
    public interface IMotorCommands:IBaseCommands
    {
        #region .......Motor/DriveInfo......
        
	/// <summary>
	/// GetReverseClearance returns an int for the given motor. Its setter, SetReverseClearance,
	/// sits with the operation settings further down and takes the value together with a motor
	/// address.
	/// </summary>
	int GetReverseClearance(int motorNumber);

        #endregion

        #region .......verify bit......
        
        /// <summary>
        /// From here to the clock direction check, each condition has an int overload that names
        /// the drive and a byte overload that inspects a status byte. The byte form needs no
        /// address, so it can be applied to the byte GetStatus hands back.
        /// </summary>
        bool IsMotorReady(int motorAddress);
        /// <summary>
        /// The byte overload lets several checks share one status byte obtained from GetStatus.
        /// </summary>
        bool IsMotorReady(byte statusByte);

        
        bool IsMotorRunning(int motorAddress);
        bool IsMotorRunning(byte statusByte);

        
        bool IsAtReferencePosition(int motorAddress);
        bool IsAtReferencePosition(byte statusByte);

        
        bool HasPositionError(int motorAddress);
        bool HasPositionError(byte statusByte);

        
        bool HasFollowingError(int motorAddress);
        bool HasFollowingError(byte statusByte);

        
        bool HasEndedTravelProfileAndStartInputStillActive(int motorAddress);
        bool HasEndedTravelProfileAndStartInputStillActive(byte statusByte);

        
        bool IsPositionModeActive(int motorAddress);
        bool IsPositionModeActive(byte statusByte);

        
        bool IsSpeedModeActive(int motorAddress);
        bool IsSpeedModeActive(byte statusByte);

        
        bool IsFlagPositionModeActive(int motorAddress);
        bool IsFlagPositionModeActive(byte statusByte);

        
        bool IsClockDirectionModeActive(int motorAddress);
        bool IsClockDirectionModeActive(byte statusByte);

        
        /// <summary>
        /// The joystick, analog, torque and master mode checks exist only as byte overloads. The
        /// caller must therefore obtain a status byte, for instance from GetStatus, before calling
        /// them.
        /// </summary>
        bool IsJoyStickModeActive(byte statusByte);

        
        bool IsAnalogModeActive(byte statusByte);

        
        bool IsTorqueModeActive(byte statusByte);

        
        bool IsMasterModeActive(byte statusByte);
        #endregion

        #region .......config......

        
        /// <summary>
        /// Besides the address, this ResetPositionError takes a bool flag and an int position. The
        /// ResetPositionError in IMotorSettingsController takes only the address.
        /// </summary>
        bool ResetPositionError(int motorAddress, bool useEncoderValue, int Position);

        
        
        /// <summary>
        /// Start, stop, quick stop, frequency up and down and trigger each take only the motor
        /// address and report a bool. IMotorSettingsController declares parameterless TriggerOn,
        /// IncreaseFrequency and DecreaseFrequency.
        /// </summary>
        bool StartTravelProfile(int motorAddress);

        
        bool StopTravelProfile(int motorAddress);

        
        bool QuickStopTravelProfile(int motorAddress);

        
        bool IncreaseFrequency(int motorAddress);

        
        bool DecreaseFrequency(int motorAddress);

        
        bool TriggerOn(int motorAddress);

        #endregion

        #region .......Motor/MotorInfo......

        
        /// <summary>
        /// Current reduction and phase current are plain int get/set pairs. The controller's
        /// CommissioningSetPhaseCurrent also takes an int phase current.
        /// </summary>
        int GetCurrentReduction(int motorNumber);

        
        bool SetCurrentReduction(int motorNumber, int currentReduction);

        
        int GetPhaseCurrent(int motorNumber);

        
        bool SetPhaseCurrent(int motorNumber, int phaseCurrent);

        
        /// <summary>
        /// Step mode is read and written as the StepMode enum, not as a raw int.
        /// </summary>
        StepMode GetStepMode(int motorNumber);

        
        bool SetStepMode(int motorNumber, StepMode stepMode);
        #endregion

        #region .......Motor/Announcement......

        
        /// <summary>
        /// Speed mode control type, encoder type and motor design use enum types. The other
        /// settings in this region pass as int.
        /// </summary>
        bool SetSpeedmodeControlType(int motorNumber, SpeedmodeControlType controlType);

        
        SpeedmodeControlType GetSpeedmodeControlType(int motorNumber);

        
        bool SetEncoderType(int motorNumber, EncoderType encoderType);

        
        EncoderType GetEncoderType(int motorNumber);

        
        bool SetMotorDesign(int motorNumber, MotorDesign motorDesign);

        
        MotorDesign GetMotorDesign(int motorNumber);

        
        bool SetCLMotorPP(int motorNumber, int motorPP);

        
        int GetCLMotorPP(int motorNumber);

        
        /// <summary>
        /// Feed constant and gear ratio are each split into separate Num and Denum members. Setting
        /// a new ratio therefore takes two calls, and a reader needs both getters to rebuild it.
        /// </summary>
        bool SetFeedConstNum(int motorNumber, int feedConstNum);

        
        int GetFeedConstNum(int motorNumber);

        
        bool SetFeedConstDenum(int motorNumber, int feedConstDenum);

        
        int GetFeedConstDenum(int motorNumber);

        
        bool SetGearNum(int motorNumber, int gearNum);

        
        int GetGearNum(int motorNumber);

        
        bool SetGearDenum(int motorNumber, int gearDenum);

        
        int GetGearDenum(int motorNumber);

        
        bool SetCurrentPeak(int motorNumber, int currentPeak);

        
        int GetCurrentPeak(int motorNumber);

        
        bool SetCurrentTime(int motorNumber, int currentTime);

        
        int GetCurrentTime(int motorNumber);

        
        bool SetAnalogOffset(int motorNumber, int offset);

        
        int GetAnalogOffset(int motorNumber);

        
        bool SetAnalogAmplitude(int motorNumber, int amplitude);

        
        int GetAnalogAmplitude(int motorNumber);

        
        /// <summary>
        /// GetTemperature has no setter in this interface.
        /// </summary>
        int GetTemperature(int motorNumber);
        
        bool SetCLNodeDistance(int motorNumber, int nodeDistance);

        
        int GetCLNodeDistance(int motorNumber);

        
        bool SetCLPosCNTOffset(int motorNumber, int offset);

        
        int GetCLPosCNTOffset(int motorNumber);

        
        /// <summary>
        /// Cascade start and stop are passed as int frequencies. GetCascIsEnabled reports a bool
        /// and has no matching setter here.
        /// </summary>
        bool SetCascStart(int motorNumber, int frequency);

        
        int GetCascStart(int motorNumber);

        
        bool SetCascStop(int motorNumber, int frequency);

        
        int GetCascStop(int motorNumber);

        
        bool GetCascIsEnabled(int motorAddress);

        
        bool SetHallMode(int motorNumber, int hallMode);

        
        int GetHallMode(int motorNumber);

        
        bool SetMotorID(int motorNumber, int motorID);

        
        int GetMotorID(int motorNumber);

        
        bool SetClockInterpolated(int motorNumber, int gradient);

        
        int GetClockInterpolated(int motorNumber);
        #endregion

        #region .......Configuration/Input......
        #region .......Input1.....
        
        /// <summary>
        /// Each of the eight inputs has its own Set/Get pair using InputSelection, with no indexed
        /// form. Changing the function of input n means calling the method with that number in its
        /// name.
        /// </summary>
        bool SetInput1Selection(int motorNumber, InputSelection function);

        
        InputSelection GetInput1Selection(int motorNumber);
        #endregion
        #region .......Input2.....
        
        bool SetInput2Selection(int motorNumber, InputSelection function);

        
        InputSelection GetInput2Selection(int motorNumber);
        #endregion
        #region .......Input3.....
        
        bool SetInput3Selection(int motorNumber, InputSelection function);

        
        InputSelection GetInput3Selection(int motorNumber);
        #endregion
        #region .......Input4.....
        
        bool SetInput4Selection(int motorNumber, InputSelection function);

        
        InputSelection GetInput4Selection(int motorNumber);
        #endregion
        #region .......Input5.....
        
        bool SetInput5Selection(int motorNumber, InputSelection function);

        
        InputSelection GetInput5Selection(int motorNumber);
        #endregion
        #region .......Input6.....
        
        bool SetInput6Selection(int motorNumber, InputSelection function);

        
        InputSelection GetInput6Selection(int motorNumber);
        #endregion
        #region .......Input7.....
        
        bool SetInput7Selection(int motorNumber, InputSelection function);

        
        InputSelection GetInput7Selection(int motorNumber);
        #endregion
        #region .......Input8.....
        
        bool SetInput8Selection(int motorNumber, InputSelection function);

        
        InputSelection GetInput8Selection(int motorNumber);
        #endregion
        #endregion

        #region .......Configuration/Output......
        #region .......Output1.....
        
        /// <summary>
        /// The outputs follow the same pattern as the inputs: eight separate Set/Get pairs, each
        /// using OutputSelection.
        /// </summary>
        bool SetOutput1Selection(int motorNumber, OutputSelection function);

        
        OutputSelection GetOutput1Selection(int motorNumber);
        #endregion

        #region .......Outputs2.....
        
        bool SetOutput2Selection(int motorNumber, OutputSelection function);

        
        OutputSelection GetOutput2Selection(int motorNumber);
        #endregion

        #region .......Outputs3.....
        
        bool SetOutput3Selection(int motorNumber, OutputSelection function);

        
        OutputSelection GetOutput3Selection(int motorNumber);
        #endregion

        #region .......Outputs4.....
        
        bool SetOutput4Selection(int motorNumber, OutputSelection function);

        
        OutputSelection GetOutput4Selection(int motorNumber);
        #endregion

        #region .......Outputs5.....
        
        bool SetOutput5Selection(int motorNumber, OutputSelection function);

        
        OutputSelection GetOutput5Selection(int motorNumber);
        #endregion

        #region .......Outputs6.....
        
        bool SetOutput6Selection(int motorNumber, OutputSelection function);

        
        OutputSelection GetOutput6Selection(int motorNumber);
        #endregion

        #region .......Outputs7.....
        
        bool SetOutput7Selection(int motorNumber, OutputSelection function);

        
        OutputSelection GetOutput7Selection(int motorNumber);
        #endregion

        #region .......Outputs8.....
        
        bool SetOutput8Selection(int motorNumber, OutputSelection function);

        
        OutputSelection GetOutput8Selection(int motorNumber);
        #endregion
        #endregion

        #region .......Configuration/Operation......
        
        /// <summary>
        /// SetSteps takes no operation number, while GetSteps does. The same split holds for start
        /// frequency and for ramp, jerk, direction, break and repeat further down.
        /// </summary>
        bool SetSteps(int motorNumber, int steps);

        
        int GetSteps(int motorNumber, int operationNumber);


        
        /// <summary>
        /// SetNextOperation's second int is named operationNumber but is the only value passed.
        /// GetNextOperation's operationNumber instead selects which operation to read.
        /// </summary>
        bool SetNextOperation(int motorNumber, int operationNumber);

        
        int GetNextOperation(int motorNumber, int operationNumber);


        
        /// <summary>
        /// Start frequency is a double in both directions.
        /// </summary>
        bool SetStartFrequency(int motorNumber, double frequency);

        double GetStartFrequency(int motorNumber, int operationNumber);


        
        /// <summary>
        /// SetReverseClearance pairs with GetReverseClearance at the top of the interface.
        /// </summary>
        bool SetReverseClearance(int motorAddress, int reverseClearance);

        /// <summary> 
        /// 	The value SwingOutTime specifies the time, in 100 us, until when a travel profile has to be restarted after Trigger.
        /// 	The value describes the time interval, in 100 us, for taking over a restarted travel profile that has been started via the
        /// 	record choice. This time interval shows the elasticity of the drive element. During this time, the motor remains with the
        /// 	target position already running even if a frequency change occurs
        /// </summary>
        /// <param name="value">0-255</param>
        bool SetSwingOutTime(int motorNumber, int value);



        /// <summary>
        /// Maximum / Minimum Current for voltage analog
        /// </summary>
        /// <param name="motorNumber">motor number</param>
        /// <param name="value">current in mA</param>
        bool SetAnalogueMax(int motorNumber, double value);

        /// <summary>
        /// Maximum / Minimum Current for voltage analog
        /// </summary>
        /// <param name="motorNumber">motor number</param>
        /// <param name="value">current in mA</param>
        bool SetAnalogueMin(int motorNumber, double value);

        /// <summary>
        /// Send answervector when operation has completed
        /// </summary>
        /// <param name="motorNumber">motor number</param>
        /// <param name="value">true:send answervector</param>
        Boolean SetSendStatusWhenCompleted(int motorNumber, bool value);

        /// <summary>
        /// ResetAllSettings here takes the address. The controller's ResetAllSettings takes no
        /// arguments.
        /// </summary>
        bool ResetAllSettings(int motorAddress);   
        #endregion

        #region .......Controller/ControllerInfo......

        #region .......Control Version......
        
        /// <summary>
        /// GetVersion returns text. IMotorSettingsController declares GetVersion with the same
        /// signature.
        /// </summary>
        string GetVersion(int motorAddress);
        #endregion

        #region .......Commands......
        /// <summary>
        /// SendCommandString takes a whole command as text and returns text, unlike the typed
        /// members around it. IMotorSettingsController declares it with the same signature.
        /// </summary>
        string SendCommandString(int motorAddress, string commandString);
        #endregion
        #endregion

        #region .......Configuration......

        #region .......Status/StatusAndError......
        /// <summary>
        /// GetStatus returns a bool and passes the status byte back through the out parameter. That
        /// byte is what the byte overloads of the status checks accept.
        /// </summary>
        bool GetStatus(int motorAddress, out byte statusbyte);

        /// <summary>
        /// Send answervector when operation has completed
        /// </summary>
        /// <param name="motorAddress">motor number</param>
        /// <returns>true:send answervector</returns>
        bool GetSendStatusWhenCompleted(int motorAddress);
        #endregion

        #region .......Position......
        
        /// <summary>
        /// GetPosition returns an int and has no setter here.
        /// </summary>
        int GetPosition(int motorNumber);
        #endregion

        #region .......Record......
        
        /// <summary>
        /// ChooseRecord and SetRecord have the same parameters, an address and an int record
        /// number, so only the name tells them apart.
        /// </summary>
        bool ChooseRecord(int motorAddress, int recordNumber);

        
        bool SetRecord(int motorAddress, int recordNumber);

        
        bool SetPlay(int motorNumber, int play);

        
        int GetPlay(int motorNumber);
        #endregion

        #region .......Debounce......

        
        bool SetDebounceTime(int motorNumber, int debounceTime);

        
        int GetDebounceTime(int motorNumber);
        #endregion

        #region .......SoftwareFilter......

        
        bool SetSoftwareFilter(int motorNumber, int softwareFilter);

        
        int GetSoftwareFilter(int motorNumber);
        #endregion
        #endregion

        #region .......DriveGroup......

        
        /// <summary>
        /// SetMotorAddress takes the current number and the new one. IMotorSettingsController
        /// declares it with the parameters named selectedMotor and newMotorAddress.
        /// </summary>
        bool SetMotorAddress(int motorNumber, int newMotorNumber);

        
        /// <summary>
        /// The parameter of GetMotorAddress is named selectedMotor.
        /// </summary>
        int GetMotorAddress(int selectedMotor);
        #endregion


        /// <summary>
        /// GetError needs an errorAddress besides the motor address. GetErrorAddress is the member
        /// here that yields an int address for a motor.
        /// </summary>
        int GetErrorAddress(int motorAddress);

        
        int GetError(int motorAddress, int errorAddress);

        
        /// <summary>
        /// SetEnableAutoCorrect takes the record number as a string, while ChooseRecord and
        /// SetRecord take an int.
        /// </summary>
        bool SetEnableAutoCorrect(int motorAddress, string recordNumber, bool autoCorrect);

        /// <summary> 
        /// Switches AutoCorrect on and off manually. When AutoCorrect is switched on, the values 1 (AKTIV) or 2 (PASSIV) will be returned.
        /// The values 1 and 2 determine, where to find the Autocorrect variable (value 1 equals position 5, value 2 equals position 9). The respective enabled bit has to be set.  
        /// </summary>
        /// <returns>0: disabled, 1: active autocorrect, 2: pasive autocorrect</returns>
        int GetEnableAutoCorrect(int motorAddress);

        /// <summary>
        /// The value SwingOutTime specifies the time, in 100 us, until when a travel profile has to be restarted after Trigger. 
        /// The value describes the time interval, in 100 us, for taking over a restarted travel profile that has been
        /// started via the record choice. This time interval shows the elasticity of the drive element. During this time,
        /// the motor remains with the target position already running even if a frequency change occurs
        /// </summary>
        /// <param name="motorAddress">motor number</param>
        int GetSwingOutTime(int motorAddress);
	
	/// <summary>
	/// Internal and external limit switches each get a reference-run behavior and a normal-run
	/// behavior. All four enum values are set in one call.
	/// </summary>
	bool SetLimitSwitchBehavior(int motorNumber, ReferenceRunBehaviors refBehaviorsInternal, NormalRunBehaviors norBahaviorsInternal, ReferenceRunBehaviors refBehaviorsExternal, NormalRunBehaviors norBahaviorsExternal);

        /// <summary>
        /// The getter returns the same four values through out parameters, in the same order as the
        /// setter, with a bool result.
        /// </summary>
        bool GetLimitSwitchBehavior(int motorNumber, out ReferenceRunBehaviors refBehaviorsInternal, out NormalRunBehaviors norBahaviorsInternal, out ReferenceRunBehaviors refBehaviorsExternal, out NormalRunBehaviors norBahaviorsExternal);
	
	/// <summary>
	/// GetAnalogueMin returns a double to match SetAnalogueMin. Its parameter is spelt motorAdress.
	/// </summary>
	double GetAnalogueMin(int motorAdress);
	
        bool SetAngelDeviationMax(int motorAddress, int deviation);

        int GetAngelDeviationMax(int motorAddress);
	
	double GetAnalogueMax(int motorAdress);

        /// <summary>
        /// SetPositionType accepts either an IOperationType or a raw byte array. GetPositionType
        /// returns an IOperationType for a given operation number.
        /// </summary>
        bool SetPositionType(int motorNumber, IOperationType positionType);

        bool SetPositionType(int motorNumber, byte[] position);

        IOperationType GetPositionType(int motorNumber, int operationNumber);

        /// <summary>
        /// Max frequency is set as a double but read back as an int. GetMaxFrequency has one
        /// overload with an operation number and one without.
        /// </summary>
        bool SetMaxFrequency(int motorNumber, double maxFrequency);

        int GetMaxFrequency(int motorNumber, int operationNumber);

        int GetMaxFrequency(int motorNumber);

        /// <summary>
        /// GetMaxFrequency2 takes an operation number. SetMaxFrequency2 takes only an int value and
        /// no operation number.
        /// </summary>
        int GetMaxFrequency2(int motorNumber, int operationNumber);
	
        bool SetMaxFrequency2(int motorNumber, int maxFrequency2);

        /// <summary>
        /// SetSuppressResponse has no getter here.
        /// </summary>
        bool SetSuppressResponse(int motorNumber, int suppress);
	
	/// <summary>
	/// Ramp, jerk, brake ramp and brake jerk are set without an operation number and read with one.
	/// The quick stop ramp is read without one.
	/// </summary>
	bool SetRamp(int motorNumber, int ramp);

        int GetRamp(int motorNumber, int operationNumber);
	
	bool SetJerk(int motorNumber, int jerk);

        int GetJerk(int motorNumber, int operationNumber);

        bool SetBrakeRamp(int motorNumber, int rampBrake);

        int GetBrakeRamp(int motorNumber, int operationNumber);

        bool SetBrakeJerk(int motorNumber, int jerkBrake);

        int GetBrakeJerk(int motorNumber, int operationNumber);
	
	bool SetQuickStoppRamp(int motorNumber, int rampQuickStopp);

        int GetQuickStoppRamp(int motorNumber);

        /// <summary>
        /// Rotation mode uses RotationDirectionMode with no operation number in either direction.
        /// Direction uses DirectionMode and is read per operation.
        /// </summary>
        bool SetRotationMode(int motorNumber, RotationDirectionMode rotationDirectionModes);
	
	RotationDirectionMode GetRotationMode(int motorNumber);

        bool SetDirection(int motorNumber, DirectionMode direction);

        DirectionMode GetDirection(int motorNumber, int operationNumber);

        /// <summary>
        /// Direction reverse is set as a bool and read per operation.
        /// </summary>
        bool SetDirectionReverse(int motorNumber, bool directionReverse);

        bool GetDirectionReverse(int motorNumber, int operationNumber);

        /// <summary>
        /// GetEncoderRotary has no setter here. Encoder direction is a bool get/set pair.
        /// </summary>
        int GetEncoderRotary(int motorAddress);

        bool SetEncoderDirection(int motorAddress, bool encoderDirection);

        bool GetEncoderDirection(int motorAddress);

        /// <summary>
        /// SetBreak takes a double break time, while GetBreak returns an int.
        /// </summary>
        bool SetBreak(int motorNumber, double breakTime);

        int GetBreak(int motorNumber, int operationNumber);

        bool SetRepeat(int motorNumber, int repeats);

        int GetRepeat(int motorNumber, int operationNumber);
	
	/// <summary>
	/// IO, input mask and input mask edge are plain int get/set pairs keyed by address.
	/// </summary>
	int GetIO(int motorAddress);
	
	bool SetIO(int motorAddress, int io);

        int GetInputMask(int motorAddress);

        bool SetInputMask(int motorAddress, int inputMask);

        int GetInputMaskEdge(int motorAddress);

        bool SetInputMaskEdge(int motorAddress, int inputMaskEdge);
	
        /// <summary>
        /// GetRampType needs both an operation number and an IOperationType, which is the type
        /// GetPositionType returns for an operation. SetRampType needs only the IRampType.
        /// </summary>
        bool SetRampType(int motorNumber, IRampType rampType);

        IRampType GetRampType(int motorNumber, int operationNumber, IOperationType operationType);
	
	/// <summary>
	/// SetReferenzfahrt and SetKalibrierModus take only the address and no value.
	/// </summary>
	bool SetReferenzfahrt(int motorAddress);

        bool SetKalibrierModus(int motorAddress);
	
	/// <summary>
	/// SetClosedLoop takes an int value. GetCLIsEnabled separately reports a bool.
	/// </summary>
	bool SetClosedLoop(int motorAddress, int value);

        int GetClosedLoop(int motorAddress);

        bool GetCLIsEnabled(int motorAddress);
	
	/// <summary>
	/// Closed-loop load angles are indexed by an int number and are set and read one at a time.
	/// </summary>
	bool SetClosedLoopLoadAngle(int motorAddress, int number, int value);

        int GetClosedLoopLoadAngle(int motorAddress, int number);

        /// <summary>
        /// GetClosedLoopOlaTripel returns an OlaTripel from LanraRa.Controllers, selected by an int
        /// tripel number.
        /// </summary>
        LanraRa.Controllers.OlaTripel GetClosedLoopOlaTripel(int motorAddress, int tripelNumper);
	
	bool SetPositionWindow(int motorAddress, int positionWindow);

        int GetPositionWindow(int motorAddress);

        bool SetPositionWindowTime(int motorAddress, int positionWindowTime);

        int GetPositionWindowTime(int motorAddress);
	
        bool SetFollowingErrorWindow(int motorAddress, int followingErrorTimeout);

        int GetFollowingErrorWindow(int motorAddress);
	
        bool SetSpeedErrorWindow(int motorAddress, int speedErrorTimeout);

        int GetSpeedErrorWindow(int motorAddress);

        bool SetFollowingErrorTimeout(int motorAddress, int followingErrorTimeout);

        int GetFollowingErrorTimeout(int motorAddress);

        bool SetSpeedErrorTimeout(int motorAddress, int speedErrorTimeout);

        int GetSpeedErrorTimeout(int motorAddress);

        bool SetRotencInc(int motorAddress, int rotencInc);

        int GetRotencInc(int motorAddress);

        /// <summary>
        /// The brake TA, TB and TC values are uint, so they cannot be negative by type.
        /// </summary>
        bool SetBrakeTA(int motorAddress, uint brakeTA);

        uint GetBrakeTA(int motorAddress);

        bool SetBrakeTB(int motorAddress, uint brakeTB);

        uint GetBrakeTB(int motorAddress);

        bool SetBrakeTC(int motorAddress, uint brakeTC);

        uint GetBrakeTC(int motorAddress);
	
	bool SetDSPDrivePHigh(int motorAddress, ushort phigh);

        ushort GetDSPDrivePHigh(int motorAddress);
	
        bool SetDSPDrivePLow(int motorAddress, ushort plow);

        ushort GetDSPDrivePLow(int motorAddress);

        bool SetDSPDrivePScale(int motorAddress, ushort pscale);

        ushort GetDSPDrivePScale(int motorAddress);

        bool SetDSPDriveIHigh(int motorAddress, ushort ihigh);

        ushort GetDSPDriveIHigh(int motorAddress);
	
        bool SetDSPDriveILow(int motorAddress, ushort ilow);

        ushort GetDSPDriveILow(int motorAddress);
	
        bool SetDSPDriveIScale(int motorAddress, ushort iscale);

        ushort GetDSPDriveIScale(int motorAddress);

        /// <summary>
        /// The K members come in Z and N halves for each of the KP, KI and KD prefixes and the v,
        /// s, csv and css suffixes. That gives 24 int get/set pairs, each keyed by address.
        /// </summary>
        bool SetKPvZ(int motorAddress, int value);

        int GetKPvZ(int motorAddress);
	
        bool SetKPvN(int motorAddress, int value);

        int GetKPvN(int motorAddress);
	
        bool SetKIvZ(int motorAddress, int value);

        int GetKIvZ(int motorAddress);

        bool SetKIvN(int motorAddress, int value);

        int GetKIvN(int motorAddress);

        bool SetKDvZ(int motorAddress, int value);

        int GetKDvZ(int motorAddress);

        bool SetKDvN(int motorAddress, int value);

        int GetKDvN(int motorAddress);

        bool SetKPsZ(int motorAddress, int value);

        int GetKPsZ(int motorAddress);

        bool SetKPsN(int motorAddress, int value);

        int GetKPsN(int motorAddress);
	
        bool SetKIsZ(int motorAddress, int value);

        int GetKIsZ(int motorAddress);

        bool SetKIsN(int motorAddress, int value);

        int GetKIsN(int motorAddress);

        bool SetKDsZ(int motorAddress, int value);

        int GetKDsZ(int motorAddress);

        bool SetKDsN(int motorAddress, int value);

        int GetKDsN(int motorAddress);

        bool SetKPcsvZ(int motorAddress, int value);

        int GetKPcsvZ(int motorAddress);

        bool SetKPcsvN(int motorAddress, int value);

        int GetKPcsvN(int motorAddress);

        bool SetKIcsvZ(int motorAddress, int value);

        int GetKIcsvZ(int motorAddress);

        bool SetKIcsvN(int motorAddress, int value);

        int GetKIcsvN(int motorAddress);

        bool SetKDcsvZ(int motorAddress, int value);

        int GetKDcsvZ(int motorAddress);

        bool SetKDcsvN(int motorAddress, int value);

        int GetKDcsvN(int motorAddress);

        bool SetKPcssZ(int motorAddress, int value);

        int GetKPcssZ(int motorAddress);

        bool SetKPcssN(int motorAddress, int value);

        int GetKPcssN(int motorAddress);

        bool SetKIcssZ(int motorAddress, int value);

        int GetKIcssZ(int motorAddress);

        bool SetKIcssN(int motorAddress, int value);

        int GetKIcssN(int motorAddress);

        bool SetKDcssZ(int motorAddress, int value);

        int GetKDcssZ(int motorAddress);

        bool SetKDcssN(int motorAddress, int value);
	
	int GetKDcssN(int motorAddress);

	/// <summary>
	/// Funktion um in den Bootloader zu springen (wenn möglich)
	/// </summary>
	/// <param name="motorAddress"></param>
	/// <returns></returns>
	bool StartBootloader(int motorAddress);

	/// <summary>
	/// Funktion um die Baudrate der Schnittstelle zu lesen bzw. zu setzen
	/// </summary>
	/// <param name="motorAddress"></param>
	/// <returns></returns>
	int GetBaudrate(int motorAddress);
	/// <summary>
	/// SetBaudrate takes the int rate and pairs with GetBaudrate, whose comment above covers both.
	/// </summary>
	bool SetBaudrate(int motorAddress, int baudrate);
	
	/// <summary>
	/// Funktion um die CRC-Prüfung AN oder AUS zu schalten
	/// </summary>
	/// <param name="motorAddress"></param>
	/// <returns></returns>
	bool GetUseCRC(int motorAddress);
	/// <summary>
	/// SetUseCRC takes a bool and pairs with GetUseCRC.
	/// </summary>
	bool SetUseCRC(int motorAddress, bool useCRC);
    }
}
