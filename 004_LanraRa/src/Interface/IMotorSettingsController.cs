/*
 * Defines the motor settings controller. It exposes the motor's settings model, the configuration,
 * motor type, closed-loop and torque files, and sub-controllers for operations, positions,
 * firmware and scope functions. Settings move through paired get and set members for the ...To
 * types and through CommissioningReadFromMotor and CommissioningSaveToMotor members, one per
 * settings group, each returning a Boolean. Record and run actions take no motor address, while
 * the status checks near the end do.
 */
using System;
using System.Collections.Generic;
using Command.Interface;
using Command.Constants;
using Command.Errors;
using LanraRa.Controllers;
using LanraRa.Settings;
using LanraRa.TO;
using System.Windows.Forms;

namespace LanraRa.Interface
{
    public interface IMotorSettingsController
    {
        string VersionText { get; }
        bool VersionRead { get; set; }
        bool ConfigurationRead { get; set; }
        /// <summary>
        /// Does the firmware support advanced closed loop functionality?
        /// </summary>
        bool hasAdvancedClosedLoop { get; set; }
        /// <summary>
        /// checkForAdvancedClosedLoop returns nothing, so its outcome can only be seen through
        /// hasAdvancedClosedLoop, which can also be set directly.
        /// </summary>
        void checkForAdvancedClosedLoop();

        void Execute();
        /// <summary>
        /// getLimitSwitchSettingTo is declared here, while its setter setLimitSwitchSettingTo
        /// appears further down.
        /// </summary>
        LanraRa.TO.LimitSwitchSettingsTo getLimitSwitchSettingTo();
        LanraRa.Interface.IMotorSetting MotorSetting { get; }
        LanraRa.Interface.IOperationController OperationController { get; }
        LanraRa.Interface.IPositionController PositionController { get; }
        LanraRa.Interface.IFirmwareController FirmwareController { get; }
        IScopeFunctionController ScopeFunctionController { get; }
        Command.Errors.Error ErrorMessage { get; set; }

        LanraRa.Interface.IConfigurationFile ConfigurationFile { get; }
        LanraRa.Interface.IMotorTypeFile MotorTypeFile { get; }
        LanraRa.Interface.IClosedLoopFile CLosedLoopFile { get; }
        LanraRa.Interface.IMotorTorqueSettingFile MotorTorqueSettingFile { get; }
        /// <summary>
        /// LoadMotorTorqueFile takes a file name and a motor designation string.
        /// MotorTorqueSettingFile looks up torque settings by a designation string of the same
        /// kind.
        /// </summary>
        void LoadMotorTorqueFile(string motorTypeFile, string motorBezeichnung);

        Command.Interface.ISerialPortSetting SerialPortSetting { get; set; }
        void NewMotorCommands();
        int ReadMotorAddress();
        bool SetMotorAddress(int selectedMotor, int newMotorAddress);
        OperationTo getOperationTO();
        void setOperationTO(OperationTo to);
        string GetVersion(int motorAddress);
        string SendCommandString(int motorAddress, string commandString);
        bool Supportlog { get; set; }
        Boolean OffLineMode { get; set; }
        void ChangeOperatingMode(IOperationMode operationMode);
        void setCommissioningTo(LanraRa.TO.CommissioningTo commissioningTo);
        LanraRa.TO.CommissioningTo getCommissioningTo();
        void setClosedLoopTo(LanraRa.TO.ClosedLoopTo cLosedLoopTo);
        LanraRa.TO.ClosedLoopTo getClosedLoopTo();
        void setCommunicationTo(LanraRa.TO.CommunicationTo communicationTo);
        LanraRa.TO.CommunicationTo getCommunicationTo();
        void setLimitSwitchSettingTo(LanraRa.TO.LimitSwitchSettingsTo limitSwitchSettingsTo);
        /// <summary>
        /// The read members take no arguments and return only a Boolean. The get...To members are
        /// the interface's way to obtain the settings afterwards.
        /// </summary>
        Boolean CommissioningReadFromMotorErrorCorrection();
        Boolean CommissioningReadFromMotorClosedLoop();
        Boolean CommissioningReadFromMotorIO();
        Boolean CommissioningReadFromMotorMotorsetting();
        Boolean CommissioningReadFromMotorBrakesetting();
        Boolean CommissioningReadFromMotorExpertsetting();
        Boolean CommissioningReadFromMotorCommunication();
        Boolean CommissioningReadFromMotorProgrammingLanguage();
        Boolean CommissioningReadFromMotorClosedLoopOla();
        Boolean LimitSwitchSettingReadFromMotor();
        Boolean CommissioningSetPhaseCurrent(int phaseCurrent);
        /// <summary>
        /// Each save member takes the ...To for its group. Error correction, IO, outputs, motor,
        /// brake, expert, Ola, programming language and analog input correction all use
        /// CommissioningTo. Closed loop, communication and limit switches have their own types.
        /// </summary>
        Boolean CommissioningSaveToMotorErrorCorrection(LanraRa.TO.CommissioningTo commissioningTo);
        Boolean CommissioningSaveToMotorClosedLoop(LanraRa.TO.ClosedLoopTo commissioningTo);
        /// <summary>
        /// CommissioningSetMotordesignPolepairs takes the same fields that IMotorTypeSetting holds
        /// as Design, MotorID, Polepairs, HallMode and LoadAngle.
        /// </summary>
        Boolean CommissioningSetMotordesignPolepairs(MotorDesign motorDesign, int motorID, int polepairs, int hallMode, List<int> loadangle);
        Boolean CommissioningSaveToMotorIO(LanraRa.TO.CommissioningTo commissioningTo);
        Boolean CommissioningSaveOutputs(LanraRa.TO.CommissioningTo commissioningTo);
        Boolean CommissioningSaveToMotorMotorsetting(LanraRa.TO.CommissioningTo commissioningTo);
        Boolean CommissioningSaveToMotorBrakesetting(LanraRa.TO.CommissioningTo commissioningTo);
        Boolean CommissioningSaveToMotorExpertsetting(LanraRa.TO.CommissioningTo commissioningTo);
        Boolean CommissioningSaveToMotorClosedLoopOla(LanraRa.TO.CommissioningTo commissioningTo);
        Boolean CommissioningSaveToMotorCommunication(LanraRa.TO.CommunicationTo communicationTo);
        Boolean LimitSwitchSettingSaveToMotor(LanraRa.TO.LimitSwitchSettingsTo limitSwitchSettingsTo);
        Boolean CommissioningSaveToMotorProgrammingLanguage(LanraRa.TO.CommissioningTo commissioningTo);
        Boolean CommissioningSaveToMotorAnalogInputCorrection(LanraRa.TO.CommissioningTo commissioningTo);
        Boolean ReadAllDataValues();
        Boolean SaveAllDataValues();
        LanraRa.TO.DisplaySettingsTo getDisplaySetting();
        void setDisplaySetting(LanraRa.TO.DisplaySettingsTo displaySettingsTo);
        void SelectOperation(IOperation operation);
        LanraRa.Base.BaseOperationType LastOperationType { get; set; }
        /// <summary>
        /// The record actions from here take no motor address, unlike the status checks further
        /// down.
        /// </summary>
        void TestRecord();
        void StopRecord();
        void QuickStopRecord();
        void TriggerOn();
        void IncreaseFrequency();
        void DecreaseFrequency();
        /// <summary>
        /// SaveRecordToMotor and ReadRecordFromMotor take a StateDelegate that the implementation
        /// can invoke during the transfer. UploadProgrammingLanguage takes one as well.
        /// </summary>
        void SaveRecordToMotor(StateDelegate delegateStateCount);
        void ReadRecordFromMotor(StateDelegate delegateStateCount);
        void SetOffLineMode(Boolean offLine);
        Boolean SetVersion(String version);
        void SetMasterMode();
        void ClosedLoop(int value);
        void KalibrierMode();

        /// <summary>
        /// These checks and StopTravelProfile take an address. ResetPositionError here takes only
        /// the address, unlike the three-parameter form in IMotorCommands.
        /// </summary>
        bool HasPositionError(int motorAddress);
        bool HasFollowingError(int motorAddress);
        bool ResetPositionError(int motorAddress);
        bool IsMotorReady(int motorAddress);
        bool IsMotorRunning(int motorAddress);
        bool IsAtReferencePosition(int motorAddress);
        bool StopTravelProfile(int motorAddress); 
        void ResetCounter(); //counter = positionCounter
        void ReadCounter();
        void ResetAllSettings();
        void StartCapture ();
        void StopCapture ();
        void CaptureValue ();
        /// <summary>
        /// Neue Automatische Ermitellung der PosCNTOffsetWerte
        /// </summary>
        /// <returns>homePosCNTOffset</returns>
        double AutomaticEncoderSetting();
        int CLPoscntOffsetRun();
        void setScopeFunctionTo(LanraRa.TO.ScopeFunctionTo scopeFunctionTo);
        LanraRa.TO.ScopeFunctionTo getScopeFunctionTo();
        long ProgrammingLanguageReturnValue();
        void StopProgrammingLanguage();
        void StartProgrammingLanguage();
        void ErrorProgrammingLanguage();
        void UploadProgrammingLanguage(String filename, LanraRa.Controllers.StateDelegate delegateStateCount);
        
        /// <summary>
        /// The two conversion members go in opposite directions between old and new firmware.
        /// isOldFirmware is the matching query.
        /// </summary>
        void convertLoadAngleValuesPosCNTOffsetToNewFirmware();
        void convertLoadAngleValuesPosCNTOffsetToOldFirmware();
        bool isOldFirmware();

    }
}
