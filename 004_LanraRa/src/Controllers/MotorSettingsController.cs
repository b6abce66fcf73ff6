using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using LanraRa.Base;
using LanraRa.Interface;
using LanraRa.OperationTypes;
using Command;
using Command.Errors;
using Command.Constants;
using LanraRa.TO;
using LanraRa.Settings;

using LanraRa.ConfigFile;

namespace LanraRa.Controllers
{
    /// <summary>
    /// The MotorSettingController is a main controller for motor commissioning and control. 
    /// It is responsible for the following tasks:
    /// - Sending configuration commands to the motor and reading status and configuration information from the motor
    /// - Switching between different operation modes
    /// - Starting the sub-controllers
    /// </summary>
    public class MotorSettingsController : AbstractBaseController, IMotorSettingsController
    {
        #region class variables
        private MotorSetting motorSetting;
        private OperationController operationController;
        private PositionController positionController;
        private FirmwareController firmwareController;
        private ScopeFunctionController scopeFunctionController;
        private ProgrammingLanguageController programmingLanguageController;
        private IConfigurationFile configurationFile;
        private IClosedLoopFile closedloopFile;
        private IMotorTypeFile motorTypeFile;
        private IMotorTorqueSettingFile motorTorqueSettingFile;
        private bool configurationRead;
        private bool advancedClosedLoop;

        private double MAX_ENCODER_TOLERANZ_PROZENT = 0.5;

        private bool triggerReset;
        private bool triggerOn;
        private bool changeFrequency;
        private BaseOperationType lastOperationType;

        /// <summary>
        /// This variable save the old firmware string
        /// </summary>
        private string oldVersion = "";
        
        
        #endregion

        #region constructors

        /// <summary>
        /// This constructor creates a new MotorSettingsController with the given motor settings. 
        /// </summary>
        /// <param name="motorSetting">Motorsetting interface, create with the help of the CreateFactory 
        /// <code>
        /// IMotorSetting motorSetting = CreateFactory.getMotorSetting();
        /// </code>
        /// </param>
        public MotorSettingsController(IMotorSetting motorSetting)
        {
            this.motorSetting = (MotorSetting)motorSetting;

            ConfigurationRead = false;
            hasAdvancedClosedLoop = true;
            positionController = new PositionController(motorSetting.MotorAddress ,this);
            operationController = new OperationController(positionController, this);
            firmwareController = new FirmwareController(motorSetting);
            scopeFunctionController = new ScopeFunctionController(motorSetting);
            programmingLanguageController = new ProgrammingLanguageController(motorSetting);

            createMotorCommands();

            SetOffLineMode(false);
            error = Command.Errors.Error.createError();

            configurationFile = SettingsFileHibernator.LoadConfigurationFile();
            closedloopFile = SettingsFileHibernator.LoadClosedLoopFile();
            motorTypeFile = SettingsFileHibernator.LoadMotorTypeFile();

            if (motorSetting.getMotorTypeSetting().MotorType.Equals("Default") && this.motorTypeFile != null)
            {
                int motorTypeSelected = 0;
                motorSetting.setMotorTypeSetting(this.motorTypeFile.MotordatenListe[motorTypeSelected]);
            }
        }

        public MotorSettingsController(IMotorSettingsController motorSettingController, int motorAddress)
        {
            this.motorSetting = new MotorSetting(motorSettingController.MotorSetting);

            ConfigurationRead = motorSettingController.ConfigurationRead;
            positionController = new PositionController(motorSetting.MotorAddress, this);
            operationController = new OperationController(positionController, this);
            operationController.Operation = motorSetting.OperationFromNumber(motorSettingController.OperationController.Operation.NumberOfOperation);
            firmwareController = new FirmwareController(motorSetting);
            scopeFunctionController = new ScopeFunctionController(motorSetting);
            programmingLanguageController = new ProgrammingLanguageController(motorSetting);

            createMotorCommands();

            SetOffLineMode(false);
            error = Command.Errors.Error.createError();

            configurationFile = SettingsFileHibernator.LoadConfigurationFile();
            closedloopFile = SettingsFileHibernator.LoadClosedLoopFile();
            motorTypeFile = SettingsFileHibernator.LoadMotorTypeFile();

            
            //Motor Typ auf "Auto" einstellen, wenn "Default" in der Settings Datei steht und mindestens ein Motortype in der Motortype Datei steht
            if (motorSetting.getMotorTypeSetting().MotorType.Equals("Default") && this.motorTypeFile != null)
            {
                motorSetting.setMotorTypeSetting(this.motorTypeFile.MotordatenListe[0]);
            }
            motorSetting.MotorAddress = motorAddress;
            positionController.MotorAddress = motorAddress;            
        }

        #endregion

        #region implemented AbstractBaseController methods

        /// <summary>
        /// This method starts the threaded operation for the MotorSettingsController - NOT IMPLEMENTED, use class OperationController instead
        /// </summary>
        public override void Execute()
        {
            //not implemented
        }

        #endregion

        #region public methods
       
        public IMotorTorqueSettingFile MotorTorqueSettingFile
        {
            get { return motorTorqueSettingFile; }
        }

        /// <summary>
        /// This method loads the Motortorque setting file specified by the parameter 
        /// The file name specified by the user is saved in the 'SettingsFileHibernator', and should not be changed by the user
        /// </summary>
        /// <param name="motorTypeFile">default file name is 'motortorquesetting.cfg'       
        /// </param>
        public void LoadMotorTorqueFile(string motorTypeFile, string motorBezeichnung)
        {
            motorTorqueSettingFile = SettingsFileHibernator.LoadMotorTorqueFile(motorTypeFile);
            if (motorTorqueSettingFile != null && motorTorqueSettingFile.MotorBezeichnungExists(motorBezeichnung))
            {
                scopeFunctionController.MotorTorqueSetting = motorTorqueSettingFile[motorBezeichnung];
            }
            else
            {
                motorTorqueSettingFile = null;
            }
        }
        /// <summary>
        /// The user can get this object of type IClosedLoopFile and use it in the application
        /// </summary>
        public IClosedLoopFile CLosedLoopFile
        {
            get { return closedloopFile; }
        }

        /// <summary>
        /// The user can get this object of type IConfigurationFile and use it in the application
        /// </summary>
        public IConfigurationFile ConfigurationFile
        {
            get { return configurationFile; }
        }

        /// <summary>
        /// The user can get this object of type IMotorTypeFile and use it in the application
        /// </summary>
        public IMotorTypeFile MotorTypeFile
        {
            get { return motorTypeFile; }
        }

        /// <summary>
        /// The user can get this object of type IMotorSetting and use it in the application
        /// </summary>
        public IMotorSetting MotorSetting
        {
            get { return motorSetting; }
        }

        /// <summary>
        /// The user can get this reference to an IOperationController and use it in the application
        /// </summary>
        public IOperationController OperationController
        {
            get { return operationController; }
        }

        /// <summary>
        /// The user can get this reference to an IPositionController and use it in the application
        /// </summary>
        public IPositionController PositionController
        {
            get { return positionController; }
        }

        /// <summary>
        /// The user can get this reference to an IFirmwareController and use it in the application
        /// </summary>
        public IFirmwareController FirmwareController
        {
            get { return firmwareController; }
        }

        /// <summary>
        /// The user can get this reference to an IScopeFunctionController and use it in the application
        /// </summary>
        public IScopeFunctionController ScopeFunctionController
        {
            get { return scopeFunctionController; }
        }

        /// <summary>
        /// Set and Get the flag if the version is read in the motorsetting dialog
        /// </summary>
        public bool VersionRead
        {
            get { return this.versionRead; }
            set { this.versionRead = value; }
        }

        /// <summary>
        /// Flag, if the configuration was read from the Configuration file successfully. 
        /// 
        /// ConfigurationRead = false	One of the showwing state is relevant
        /// - The checkConfiguration method was not called by motorconfigurationController or user
        /// - The NanoCommands was not loaded suuccessfully
        /// - The Configuration file is not found.
        /// 
        /// ConfigurationRead = true	All Configuration file were read successfully.
        /// </summary>
        public bool ConfigurationRead
        {
            get { return configurationRead; }
            set
            {
                this.configurationRead = value;
            }
        }

        /// <summary>
        /// Flag, if the configuration has advanced closed loop properties
        /// 
        /// </summary>
        /// Get
        /// has AdvancedClosedLoop = true	config has advanced closed loop properties
        /// has AdvancedClosedLoop = false	config does not have advanced closed loop properties
        /// 
        /// Set
        /// value = true	set config has advanced closed loop for testing
        /// value = false   set config has not advanced closed loop for testing
        public bool hasAdvancedClosedLoop
        {
            get { return advancedClosedLoop; }
            set
            {
                advancedClosedLoop = value;
            }
        }


        #region Interaction with GUI

        /// <summary>
        /// The old operation mode will be deleted and a new mode (from an inherited class) is created
        /// </summary>
        /// <param name="operationMode">new Operation object for the current operation of the controller</param>
        public void ChangeOperatingMode(IOperationMode operationMode)
        {

            //if mode is already in the OperationType, do nothing
            if (OperationController.Operation.getOperationMode().GetType() == operationMode.GetType())
                return;
            //else, change the operation mode, so that on operation.getXXXXX a new value is created
            OperationController.Operation.setOperationMode((BaseOperationMode)operationMode.GetOperationMode(operationMode.GetType(), motorSetting));

            ChangeFrequency = false;
            TriggerOnFlag = false;
            TriggerReset = false;

        }

        public void NewMotorCommands()
        {
            this.createMotorCommands();
        }

        protected override void createMotorCommands()
        {
            motorCommands = commandFactory.getMotorCommands(MotorSetting.getCommunicationSettings().getSerialPortSetting());
            operationController.NewMotorCommands();
            positionController.NewMotorCommands();
            programmingLanguageController.NewMotorCommands();
            scopeFunctionController = new ScopeFunctionController(MotorSetting);
            firmwareController = new FirmwareController(MotorSetting);
        }
        /// <summary>
        /// Reading out the actual setting for the motor adress
        /// </summary>
        public int ReadMotorAddress()
        {
            int motorAdress = -1;
            ResetError();
            if (OffLineMode)
                return motorAdress;

            motorAdress = motorCommands.GetMotorAddress(0x2A);

            SetError(motorCommands, new System.Diagnostics.StackTrace(true));

            return motorAdress;
        }

        /// <summary>
        /// Setting of the controller address
        /// </summary>
        /// <param name="motorAddress">Actual Address of the controller</param>
        /// <param name="newMotorAddress">New address of the controller (between 0 and maximal 127)</param>
        public bool SetMotorAddress(int motorAddress, int newMotorAddress)
        {
            ResetError();
            if (OffLineMode)
                return false;

            bool ret = motorCommands.SetMotorAddress(motorAddress, newMotorAddress);

            SetError(motorCommands, new System.Diagnostics.StackTrace(true));
            return ret;
        }

        #region OperationSettingsTo

        /// <summary>
        /// Gets the complete Operation settings transfer object. This object should be filled up by the GUI.
        /// </summary>
        public OperationTo getOperationTO()
        {
            OperationTo operationTo = operationController.getOperationTo();

            operationTo.Operations = motorSetting.getOperationsList();
            operationTo.OffLineMode = OffLineMode;

            operationTo.HasClosedLoopMode = MotorSetting.getControllerSetting().ClosedLoop;
            operationTo.HasScopeFunctionMode = MotorSetting.getControllerSetting().ScopeFunction;

            operationTo.TriggerOnFlag = triggerOn;
            operationTo.TriggerReset = triggerReset;
            operationTo.ChangeFrequency = changeFrequency;

            if (ConfigurationFile != null)
                operationTo.AvailableControllerType = ConfigurationFile.GetControllerTypeList();
            else
            {
                operationTo.AvailableControllerType = new List<string>();
                operationTo.AvailableControllerType.Add("Default");
            }

            operationTo.ControllerType = MotorSetting.getControllerSetting();

            operationTo.MotorType = motorSetting.getMotorTypeSetting();

            if (MotorTypeFile != null)
            {
                operationTo.AvailableMotorType = MotorTypeFile.GetMotorTypeList(operationTo.MotorType.Design);
                operationTo.AvailableMotorBezeichnung = MotorTypeFile.GetMotorBezeichnungList(operationTo.MotorType.MotorType, operationTo.MotorType.WiringType);

            }
            else
            {
                operationTo.AvailableMotorType = new List<string>();
                operationTo.AvailableMotorType.Add("Default");
                operationTo.AvailableMotorBezeichnung = new List<string>();
                operationTo.AvailableMotorBezeichnung.Add("Default");
            }

            return operationTo;
        }

        /// <summary>
        /// Saves the complete Operation settings transfer object to the current controller and MotorSetting.
        /// If not all settings were available when reading the corresponding Operation, then a default value is used. 
        /// </summary>
        /// <param name="operationTo">Operation settings transfer object</param>
        public void setOperationTO(OperationTo operationTo)
        {
            operationController.setOperationTo(operationTo);
            motorSetting.setOperationsList(new List<IOperation>(operationTo.Operations));
            OffLineMode = operationTo.OffLineMode;
        }

        #endregion

        #region CommissioningSettingsTo

        /// <summary>
        /// Gets the complete Commissioning settings transfer object. This object should be filled up by the GUI.
        /// </summary>
        public CommissioningTo getCommissioningTo()
        {
            return motorSetting.CommissioningSettings.getCommissioningTo();
        }

        /// <summary>
        /// Saves the complete Commissioning settings transfer object (only to the MotorSetting).
        /// </summary>
        /// <param name="commissioningTo">Commissioning settings transfer object</param>
        public void setCommissioningTo(CommissioningTo commissioningTo)
        {
            motorSetting.CommissioningSettings.setCommissioningTo(commissioningTo);
        }

        #endregion

        #region ClosedLoopTo

        /// <summary>
        /// Gets the complete ClosedLoop setting transfer object. This object should be filled up by the GUI.
        /// </summary>
        public ClosedLoopTo getClosedLoopTo()
        {
            return motorSetting.getClosedLoopSetting().getClosedLoopTo();
        }

        /// <summary>
        /// Saves the complete ClosedLoop setting transfer object (only to the MotorSetting).
        /// </summary>
        /// <param name="closedLoopTo">ClosedLoop setting transfer object</param>
        public void setClosedLoopTo(ClosedLoopTo closedLoopTo)
        {
            motorSetting.getClosedLoopSetting().setClosedLoopTo(closedLoopTo);
        }

        #endregion

        #region commissioning motor methods

        #region ErrorCorrection

        /// <summary>
        /// Read commissioning error correction setting from motor.
        /// </summary>
        public bool CommissioningReadFromMotorErrorCorrection()
        {
            ResetError();
            if (OffLineMode)
                return false;

            try
            {
                CommissioningController commissioningController = new CommissioningController(motorSetting.MotorAddress, this);
                commissioningController.Supportlog = Supportlog;

                bool result = commissioningController.ReadFromMotorErrorCorrection();
                ErrorMessage = commissioningController.ErrorMessage;
                return result;
            }
            catch (Exception e)
            {
                ErrorMessage = Error.createError(true, e.Message, -1, Supportlog, new System.Diagnostics.StackTrace(true));
                return false;
            }
        }

        public bool CommissioningSetPhaseCurrent(int phaseCurrent)
        {
            ResetError();
            if (OffLineMode)
                return false;

            try
            {
                CommissioningController commissioningController = new CommissioningController(motorSetting.MotorAddress, this);
                commissioningController.Supportlog = Supportlog;
                bool result = commissioningController.SetPhaseCurrent(phaseCurrent);

                ErrorMessage = commissioningController.ErrorMessage;
                return result;
            }
            catch (Exception e)
            {
                ErrorMessage = Error.createError(true, e.Message, -1, Supportlog, new System.Diagnostics.StackTrace(true));
                return false;
            }
        }

        public bool CommissioningReadFromMotorClosedLoop()
        {
            ResetError();
            if (OffLineMode)
                return false;

            try
            {
                CommissioningController commissioningController = new CommissioningController(motorSetting.MotorAddress, this);
                commissioningController.Supportlog = Supportlog;
                bool result = commissioningController.ReadFromMotorClosedLoop();
                ErrorMessage = commissioningController.ErrorMessage;
                return result;
            }
            catch (Exception e)
            {
                ErrorMessage = Error.createError(true, e.Message, -1, Supportlog, new System.Diagnostics.StackTrace(true));
                return false;
            }
        }

        public bool CommissioningReadFromMotorProgrammingLanguage()
        {
            ResetError();
            if (OffLineMode)
                return false;

            try
            {
                CommissioningController commissioningController = new CommissioningController(motorSetting.MotorAddress, this);
                commissioningController.Supportlog = Supportlog;
                bool result = commissioningController.ReadFromMotorProgrammingLanguage();
                ErrorMessage = commissioningController.ErrorMessage;
                return result;
            }
            catch (Exception e)
            {
                ErrorMessage = Error.createError(true, e.Message, -1, Supportlog, new System.Diagnostics.StackTrace(true));
                return false;
            }
        }

        public bool CommissioningReadFromMotorClosedLoopOla()
        {
            ResetError();
            if (OffLineMode)
                return false;

            try
            {
                CommissioningController commissioningController = new CommissioningController(motorSetting.MotorAddress, this);
                commissioningController.Supportlog = Supportlog;
                bool result = commissioningController.ReadFromMotorClosedLoopOla();
                ErrorMessage = commissioningController.ErrorMessage;
                return result;
            }
            catch (Exception e)
            {
                ErrorMessage = Error.createError(true, e.Message, -1, Supportlog, new System.Diagnostics.StackTrace(true));
                return false;
            }
        }

        /// <summary>
        /// Read commissioning IO setting from motor.
        /// </summary>
        public bool CommissioningReadFromMotorIO()
        {
            ResetError();
            if (OffLineMode)
                return false;

            try
            {
                CommissioningController commissioningController = new CommissioningController(motorSetting.MotorAddress, this);
                commissioningController.Supportlog = Supportlog;
                bool result = commissioningController.ReadFromMotorIO();
                ErrorMessage = commissioningController.ErrorMessage;
                return result;
            }
            catch (Exception e)
            {
                ErrorMessage = Error.createError(true, e.Message, -1, Supportlog, new System.Diagnostics.StackTrace(true));
                return false;
            }
           
        }
        #endregion

        #region Motorsetting

        /// <summary>
        /// Read commissioning motorsetting from motor.
        /// </summary>
        public bool CommissioningReadFromMotorMotorsetting()
        {
            ResetError();
            if (OffLineMode)
                return false;

            try
            {
                CommissioningController commissioningController = new CommissioningController(motorSetting.MotorAddress, this);
                commissioningController.Supportlog = Supportlog;
                bool result = commissioningController.ReadFromMotorMotorsetting();
                ErrorMessage = commissioningController.ErrorMessage;
                return result;
            }
            catch (Exception e)
            {
                ErrorMessage = Error.createError(true, e.Message, -1, Supportlog, new System.Diagnostics.StackTrace(true));
                return false;
            }
        }

        #endregion Motorsetting

        #region Brake

        /// <summary>
        /// Read commissioning braketsetting from motor.
        /// </summary>
        public bool CommissioningReadFromMotorBrakesetting()
        {
            ResetError();
            if (OffLineMode)
                return false;

            try
            {
                CommissioningController commissioningController = new CommissioningController(motorSetting.MotorAddress, this);
                commissioningController.Supportlog = Supportlog;
                bool result = commissioningController.ReadFromMotorBrakesetting();
                ErrorMessage = commissioningController.ErrorMessage;
                return result;
            }
            catch (Exception e)
            {
                ErrorMessage = Error.createError(true, e.Message, -1, Supportlog, new System.Diagnostics.StackTrace(true));
                return false;
            }
        }


        #endregion Brake

        #region Expertsetting

        /// <summary>
        /// Read commissioning ExpertSetting from motor.
        /// </summary>
        public bool CommissioningReadFromMotorExpertsetting()
        {
            ResetError();
            if (OffLineMode)
                return false;

            try
            {
                CommissioningController commissioningController = new CommissioningController(motorSetting.MotorAddress, this);
                commissioningController.Supportlog = Supportlog;
                bool result = commissioningController.ReadFromMotorExpertsetting();
                ErrorMessage = commissioningController.ErrorMessage;
                return result;
            }
            catch (Exception e)
            {
                ErrorMessage = Error.createError(true, e.Message, -1, Supportlog, new System.Diagnostics.StackTrace(true));
                return false;
            }
        }


        #endregion Expertsetting

        #region Communication

        /// <summary>
        /// Read commissioning communication setting from motor.
        /// </summary>
        public bool CommissioningReadFromMotorCommunication()
        {
            ResetError();
            if (OffLineMode)
                return false;

            try
            {
                CommissioningController commissioningController = new CommissioningController(motorSetting.MotorAddress, this);
                commissioningController.Supportlog = Supportlog;

                bool result = commissioningController.ReadFromMotorCommunication();
                ErrorMessage = commissioningController.ErrorMessage;
                return result;
            }
            catch (Exception e)
            {
                ErrorMessage = Error.createError(true, e.Message, -1, Supportlog, new System.Diagnostics.StackTrace(true));
                return false;
            }

        }
        #endregion Communication

        #region ErrorCorrection

        /// <summary>
        /// Read commissioning error correction setting to motor.
        /// </summary>
        public bool CommissioningSaveToMotorErrorCorrection(CommissioningTo commissioningTo)
        {
            ResetError();
            if (OffLineMode)
                return false;

            try
            {
                CommissioningController commissioningController = new CommissioningController(motorSetting.MotorAddress, this);
                commissioningController.Supportlog = Supportlog;
                bool result = commissioningController.SaveToMotorErrorCorrection(commissioningTo);
                ErrorMessage = commissioningController.ErrorMessage;

                return result;
            }
            catch (Exception e)
            {
                ErrorMessage = Error.createError(true, e.Message, -1, Supportlog, new System.Diagnostics.StackTrace(true));
                return false;
            }

        }

        public bool CommissioningSaveToMotorClosedLoop(ClosedLoopTo closedLoopTo)
        {
            ResetError();
            if (OffLineMode)
                return false;

            try
            {
                CommissioningController commissioningController = new CommissioningController(motorSetting.MotorAddress, this);
                commissioningController.Supportlog = Supportlog;
                bool result = commissioningController.SaveToMotorClosedLoop(closedLoopTo);
                ErrorMessage = commissioningController.ErrorMessage;

                return result;
            }
            catch (Exception e)
            {
                ErrorMessage = Error.createError(true, e.Message, -1, Supportlog, new System.Diagnostics.StackTrace(true));
                return false;
            }

        }

        /// <summary>
        /// Read commissioning motordesign polepairs auf den Controller
        /// </summary>
        /// <param name="motorDesign">motorDesign</param>
        /// <param name="motorID"></param>
        /// <param name="polepairs">polepairs</param>
        /// <param name="hallMode">BldcMode</param>
        /// <param name="loadangle">loadangle</param>
        /// <returns></returns>
        public bool CommissioningSetMotordesignPolepairs(MotorDesign motorDesign, int motorID, int polepairs,  int hallMode, List<int> loadangle)
        {
            ResetError();
            if (OffLineMode)
                return false;

            try
            {
                CommissioningController commissioningController = new CommissioningController(motorSetting.MotorAddress, this);
                commissioningController.Supportlog = Supportlog;
                bool result = commissioningController.SaveToMotorMotordesignPolepairs(motorDesign, motorID, polepairs,  hallMode, loadangle);
                ErrorMessage = commissioningController.ErrorMessage;

                return result;
            }
            catch (Exception e)
            {
                ErrorMessage = Error.createError(true, e.Message, -1, Supportlog, new System.Diagnostics.StackTrace(true));
                return false;
            }

        }

        #endregion

        #region IO

        /// <summary>
        /// Read commissioning IO setting to motor.
        /// </summary>
        public bool CommissioningSaveToMotorIO(CommissioningTo commissioningTo)
        {
            ResetError();
            if (OffLineMode)
                return false;

            try
            {
                CommissioningController commissioningController = new CommissioningController(motorSetting.MotorAddress, this);
                commissioningController.Supportlog = Supportlog;
                bool result = commissioningController.SaveToMotorIO(commissioningTo);
                ErrorMessage = commissioningController.ErrorMessage;

                return result;
            }
            catch (Exception e)
            {
                ErrorMessage = Error.createError(true, e.Message, -1, Supportlog, new System.Diagnostics.StackTrace(true));
                return false;
            }             
        }

        public bool CommissioningSaveOutputs(CommissioningTo commissioningTo)
        {
            ResetError();
            if (OffLineMode)
                return false;

            try
            {
                CommissioningController commissioningController = new CommissioningController(motorSetting.MotorAddress, this);
                commissioningController.Supportlog = Supportlog;
                bool result = commissioningController.SaveToOutputs(commissioningTo);
                ErrorMessage = commissioningController.ErrorMessage;

                return result;
            }
            catch (Exception e)
            {
                ErrorMessage = Error.createError(true, e.Message, -1, Supportlog, new System.Diagnostics.StackTrace(true));
                return false;
            }
        }
        #endregion


        #region ProgrammingLanguage
        /// <summary>
        /// Read commissioning analog input correction setting to motor.
        /// </summary>
        public bool CommissioningSaveToMotorProgrammingLanguage(CommissioningTo commissioningTo)
        {
            ResetError();
            if (OffLineMode)
                return false;

            try
            {
                CommissioningController commissioningController = new CommissioningController(motorSetting.MotorAddress, this);
                commissioningController.Supportlog = Supportlog;
                bool result = commissioningController.SaveToMotorProgrammingLanguage(commissioningTo);
                ErrorMessage = commissioningController.ErrorMessage;

                return result;
            }
            catch (Exception e)
            {
                ErrorMessage = Error.createError(true, e.Message, -1, Supportlog, new System.Diagnostics.StackTrace(true));
                return false;
            }
        }

        /// <summary>
        /// Read commissioning analog input correction setting to motor.
        /// </summary>
        public bool CommissioningSaveToMotorAnalogInputCorrection(CommissioningTo commissioningTo)
        {
            ResetError();
            if (OffLineMode)
                return false;

            try
            {
                CommissioningController commissioningController = new CommissioningController(motorSetting.MotorAddress, this);
                commissioningController.Supportlog = Supportlog;
                bool result = commissioningController.SaveToMotorAnalogInputCorrection(commissioningTo);
                ErrorMessage = commissioningController.ErrorMessage;

                return result;
            }
            catch (Exception e)
            {
                ErrorMessage = Error.createError(true, e.Message, -1, Supportlog, new System.Diagnostics.StackTrace(true));
                return false;
            }
        }

        #endregion ProgrammingLanguage

        #region Motorsetting

        /// <summary>
        /// Read commissioning motorsetting to motor.
        /// </summary>
        public bool CommissioningSaveToMotorMotorsetting(CommissioningTo commissioningTo)
        {
            ResetError();
            if (OffLineMode)
                return false;

            try
            {
                CommissioningController commissioningController = new CommissioningController(motorSetting.MotorAddress, this);
                commissioningController.Supportlog = Supportlog;
                bool result = commissioningController.SaveToMotorMotorsetting(commissioningTo);
                ErrorMessage = commissioningController.ErrorMessage;
                return result;
            }
            catch (Exception e)
            {
                ErrorMessage = Error.createError(true, e.Message, -1, Supportlog, new System.Diagnostics.StackTrace(true));
                return false;
            }
            
        }

        #endregion Motorsetting

        #region Brakesetting

        /// <summary>
        /// Read commissioning braketsetting to motor.
        /// </summary>
        public bool CommissioningSaveToMotorBrakesetting(CommissioningTo commissioningTo)
        {
            ResetError();
            if (OffLineMode)
                return false;

            try
            {
                CommissioningController commissioningController = new CommissioningController(motorSetting.MotorAddress, this);
                commissioningController.Supportlog = Supportlog;
                bool result = commissioningController.SaveToMotorBrakesetting(commissioningTo);
                ErrorMessage = commissioningController.ErrorMessage;

                return result;
            }
            catch (Exception e)
            {
                ErrorMessage = Error.createError(true, e.Message, -1, Supportlog, new System.Diagnostics.StackTrace(true));
                return false;
            }
        }

        #endregion Brakesetting

        #region Expertsetting

        /// <summary>
        /// Read commissioning ExpertSetting to motor.
        /// </summary>
        public bool CommissioningSaveToMotorExpertsetting(CommissioningTo commissioningTo)
        {
            ResetError();
            if (OffLineMode)
                return false;

            try
            {
                CommissioningController commissioningController = new CommissioningController(motorSetting.MotorAddress, this);
                commissioningController.Supportlog = Supportlog;
                bool result = commissioningController.SaveToMotorExpertsetting(commissioningTo);
                ErrorMessage = commissioningController.ErrorMessage;

                return result;
            }
            catch (Exception e)
            {
                ErrorMessage = Error.createError(true, e.Message, -1, Supportlog, new System.Diagnostics.StackTrace(true));
                return false;
            }
        }

        #endregion Expertsetting

        #region ClosedLoopOla

        /// <summary>
        /// Read commissioning ClosedLoopOla from motor.
        /// </summary>
        public bool CommissioningSaveToMotorClosedLoopOla(CommissioningTo commissioningTo)
        {
            ResetError();
            if (OffLineMode)
                return false;

            try
            {
                CommissioningController commissioningController = new CommissioningController(motorSetting.MotorAddress, this);
                commissioningController.Supportlog = Supportlog;
                bool result = commissioningController.SaveToMotorClosedLoopOla(commissioningTo);
                ErrorMessage = commissioningController.ErrorMessage;

                return result;
            }
            catch (Exception e)
            {
                ErrorMessage = Error.createError(true, e.Message, -1, Supportlog, new System.Diagnostics.StackTrace(true));
                return false;
            }
        }

        #endregion ClosedLoopOla

        #region Communication

        /// <summary>
        /// Read commissioning communication setting to motor.
        /// </summary>
        public bool CommissioningSaveToMotorCommunication(CommunicationTo communicationTo)
        {
            ResetError();
            if (OffLineMode)
                return false;

            try
            {
                CommissioningController commissioningController = new CommissioningController(motorSetting.MotorAddress, this);
                commissioningController.Supportlog = Supportlog;
                bool result = commissioningController.SaveToMotorCommunication(communicationTo);
                ErrorMessage = commissioningController.ErrorMessage;

                return result;
            }
            catch (Exception e)
            {
                ErrorMessage = Error.createError(true, e.Message, -1, Supportlog, new System.Diagnostics.StackTrace(true));
                return false;
            }
        }

        /// <summary>
        /// Gets the complete Communication settings transfer object. This object should be filled up by the GUI.
        /// </summary>
        public CommunicationTo getCommunicationTo()
        {
            return motorSetting.CommunicationSettings.getCommunicationTo();
        }

        /// <summary>
        /// Saves the complete Communication settings transfer object (only to the MotorSetting).
        /// </summary>
        /// <param name="communicationTo">Communication settings transfer object</param>
        public void setCommunicationTo(CommunicationTo communicationTo)
        {
            motorSetting.CommunicationSettings.setCommunicationTo(communicationTo);
        }


        #endregion

        #endregion

        #region LimitSwitchSettings


        public LimitSwitchSettingsTo getLimitSwitchSettingTo()
        {
            LimitSwitchSettingsTo limitSwitchSettingsTo = new LimitSwitchSettingsTo();
            limitSwitchSettingsTo.ExternalLimitSwitchType = motorSetting.ExternalLimitSwitchSettings.LimitSwitchType.ToString();
            limitSwitchSettingsTo.ExternalNormalRunBehavior = motorSetting.ExternalLimitSwitchSettings.NormalRunBehavior.ToString();
            limitSwitchSettingsTo.ExternalReferenceRunBehavior = motorSetting.ExternalLimitSwitchSettings.ReferenceRunBehavior.ToString();
            limitSwitchSettingsTo.InternalLimitSwitchType = motorSetting.InternalLimitSwitchSettings.LimitSwitchType.ToString();
            limitSwitchSettingsTo.InternalNormalRunBehavior = motorSetting.InternalLimitSwitchSettings.NormalRunBehavior.ToString();
            limitSwitchSettingsTo.InternalReferenceRunBehavior = motorSetting.InternalLimitSwitchSettings.ReferenceRunBehavior.ToString();

            limitSwitchSettingsTo.FeedRate = motorSetting.DisplaySettings.FeedRate;
            limitSwitchSettingsTo.FeedRateEnable = motorSetting.DisplaySettings.FeedRateEnable;
            limitSwitchSettingsTo.GearReduction = motorSetting.DisplaySettings.GearReduction;
            limitSwitchSettingsTo.GearReductionEnable = motorSetting.DisplaySettings.GearReductionEnable;

            return limitSwitchSettingsTo;
        }

        public void setLimitSwitchSettingTo(LimitSwitchSettingsTo limitSwitchSettingsTo)
        {
            motorSetting.ExternalLimitSwitchSettings.LimitSwitchType = (LimitSwitchType)EnumPattern.Parse(typeof(LimitSwitchType), limitSwitchSettingsTo.ExternalLimitSwitchType);
            motorSetting.ExternalLimitSwitchSettings.NormalRunBehavior = (NormalRunBehaviors)EnumPattern.Parse(typeof(ExternalNormalRunBehaviors), limitSwitchSettingsTo.ExternalNormalRunBehavior);
            motorSetting.ExternalLimitSwitchSettings.ReferenceRunBehavior = (ReferenceRunBehaviors)EnumPattern.Parse(typeof(ExternalReferenceRunBehaviors), limitSwitchSettingsTo.ExternalReferenceRunBehavior);
            motorSetting.InternalLimitSwitchSettings.LimitSwitchType = (LimitSwitchType)EnumPattern.Parse(typeof(LimitSwitchType), limitSwitchSettingsTo.InternalLimitSwitchType);
            motorSetting.InternalLimitSwitchSettings.NormalRunBehavior = (NormalRunBehaviors)EnumPattern.Parse(typeof(InternalNormalRunBehaviors), limitSwitchSettingsTo.InternalNormalRunBehavior);
            motorSetting.InternalLimitSwitchSettings.ReferenceRunBehavior = (ReferenceRunBehaviors)EnumPattern.Parse(typeof(InternalReferenceRunBehaviors), limitSwitchSettingsTo.InternalReferenceRunBehavior);

            motorSetting.DisplaySettings.FeedRate = limitSwitchSettingsTo.FeedRate;
            motorSetting.DisplaySettings.FeedRateEnable = limitSwitchSettingsTo.FeedRateEnable;
            motorSetting.DisplaySettings.GearReduction = limitSwitchSettingsTo.GearReduction;
            motorSetting.DisplaySettings.GearReductionEnable = limitSwitchSettingsTo.GearReductionEnable;
            OperationController.Operation.GearReduction = limitSwitchSettingsTo.GearReduction;
            OperationController.Operation.GearReductionEnable = limitSwitchSettingsTo.GearReductionEnable;
        }

        public bool LimitSwitchSettingReadFromMotor()
        {
            ResetError();
            if (OffLineMode)
                return false;

            try
            {
                LimitSwitchSettingsController limitSwitchSettingsController = new LimitSwitchSettingsController(motorSetting.MotorAddress, this);
                limitSwitchSettingsController.Supportlog = Supportlog;

                bool result = limitSwitchSettingsController.ReadFromMotor();
                ErrorMessage = limitSwitchSettingsController.ErrorMessage;
                return result;
            }
            catch (Exception e)
            {
                ErrorMessage = Error.createError(true, e.Message, -1, Supportlog, new System.Diagnostics.StackTrace(true));
                return false;
            }
        }

        public bool LimitSwitchSettingSaveToMotor(LimitSwitchSettingsTo limitSwitchSettingsTo)
        {
            ResetError();
            if (OffLineMode)
                return false;

            try
            {
                LimitSwitchSettingsController limitSwitchSettingsController = new LimitSwitchSettingsController(motorSetting.MotorAddress, this);
                limitSwitchSettingsController.Supportlog = Supportlog;

                bool result = limitSwitchSettingsController.SaveToMotor(limitSwitchSettingsTo);

                ErrorMessage = limitSwitchSettingsController.ErrorMessage;
                return result;
            }
            catch (Exception e)
            {
                ErrorMessage = Error.createError(true, e.Message, -1, Supportlog, new System.Diagnostics.StackTrace(true));
                return false;
            }
        }

        #endregion LimitSwitchSettings

        #region global get and set methods

        /// <summary>
        /// Load all data settings from motor
        /// </summary>
        /// <returns>true, if loading was successful, false - else</returns>
        public bool ReadAllDataValues()
        {
            if (!CommissioningReadFromMotorCommunication())
            {
                return false;
            }
            //read all motorsettings from motor
            if (!CommissioningReadFromMotorMotorsetting())
            {
                return false;
            }
            //read all braketsettings
            if (!CommissioningReadFromMotorBrakesetting())
            {
                return false;
            }
            //read all Expertsettings
            if (!CommissioningReadFromMotorExpertsetting())
            {
                return false;
            }
            //read all Limitswitch and internat settings
            if (!LimitSwitchSettingReadFromMotor())
            {
                return false;
            }
            //read all errorcorrection setting
            if (!CommissioningReadFromMotorErrorCorrection())
            {
                return false;
            }
            //read all i/o setting
            if (!CommissioningReadFromMotorIO())
            {
                return false;
            }
            if (MotorSetting.getControllerSetting().ClosedLoop)
            {
                if (!CommissioningReadFromMotorClosedLoop())
                {
                    return false;
                }
            }
            //read all programming language setting
            if (MotorSetting.getControllerSetting().VM)
            {
                if (!CommissioningReadFromMotorProgrammingLanguage())
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Save all data settings from motor
        /// </summary>
        /// <returns>true, if loading was successful, false - else</returns>
        public bool SaveAllDataValues()
        {
            CommissioningTo commissioningTo = getCommissioningTo();
            //write all communication settings to motor
            if (!CommissioningSaveToMotorCommunication(getCommunicationTo()))
            {
                return false;
            }
            //write all motorsettings to motor
            if (!CommissioningSaveToMotorMotorsetting(commissioningTo))
            {
                return false;
            }
            //write all braketsettings to motor
            if (!CommissioningSaveToMotorBrakesetting(commissioningTo))
            {
                return false;
            }
            //write all expertsettings to motor
            if (!CommissioningSaveToMotorExpertsetting(commissioningTo))
            {
                return false;
            }
            //write all Limitswitch and internat settings to motor
            if (!LimitSwitchSettingSaveToMotor(getLimitSwitchSettingTo()))
            {
                return false;
            }
            //write all error correction settings to motor
            if (!CommissioningSaveToMotorErrorCorrection(commissioningTo))
            {
                return false;
            }
            //write all i/o settings to motor
            if (!CommissioningSaveToMotorIO(commissioningTo))
            {
                return false;
            }
            if (MotorSetting.getControllerSetting().ClosedLoop)
            {
                if (!CommissioningSaveToMotorClosedLoop(getClosedLoopTo()))
                {
                    return false;
                }
            }
            //write all programming language settings to motor
            if (MotorSetting.getControllerSetting().VM)
            {
                if (!CommissioningSaveToMotorProgrammingLanguage(commissioningTo))
                {
                    return false;
                }
            }
            return true;
        }

        #endregion

        #region DisplaySettings

        /// <summary>
        /// Gets the Display settings transfer object. This object should be filled up by the GUI.
        /// </summary>
        public DisplaySettingsTo getDisplaySetting()
        {
            return MotorSetting.getDisplaySettings().getDisplaySettings();
        }

        /// <summary>
        /// Saves the complete Display settings transfer object (only to the MotorSetting).
        /// </summary>
        /// <param name="displaySettingsTo">Display settings transfer object</param>
        public void setDisplaySetting(DisplaySettingsTo displaySettingsTo)
        {
            MotorSetting.getDisplaySettings().setDisplaySettings(displaySettingsTo);
        }

        #endregion

        public void SelectOperation(IOperation operation)
        {
            if (operation != null && operationController.Operation != operation)
                operationController.Operation = operation;
        }

        //Testfunktionen
        //Setzen des Betriebsmodus

        /// <summary>
        /// Flag for test operation mode, whether the reset record button is enable or not.
        /// </summary>
        /// FALSE = Reset-Record button is not enable
        /// TRUE = Reset-Record button is enable
        public bool TriggerReset
        {
            get { return triggerReset; }
            set { triggerReset = value; }
        }

        /// <summary>
        /// Flag for test operation mode, whether the Trigger On button is enable or not
        /// </summary>
        /// FALSE = Trigger-on button is not enable
        /// TRUE = Trigger-on button is enable
        public bool TriggerOnFlag
        {
            get { return triggerOn; }
            set { triggerOn = value; }
        }

        /// <summary>
        /// Flag for test operation mode, whether DecreaseFrequency and IncreaseFrequency buttons are enable or not.
        /// </summary>
        /// FALSE = both buttons are disable 
        /// TRUE = both buttons are enable
        public bool ChangeFrequency
        {
            get { return changeFrequency; }
            set { changeFrequency = value; }
        }

        /// <summary>
        /// Flag to store the last operation mode, so that it is available for the test functions on the GUI
        /// </summary>
        /// ABSOLUTE     (0) No position type
        /// RELATIVE     (1) Relative position type
        /// ENDLESS      (2) endles position type
        /// FLAGPOS      (3) Flag position type
        /// REFERENCE    (4) Reference position type
        /// SPEED        (5) Speed position type
        /// 
        public BaseOperationType LastOperationType
        {
            get { return lastOperationType; }
            set { lastOperationType = value; }
        }


        
        /// <summary>
        /// This method starts the test recording for the current operation step. The respective settings
        /// of the operation step must be adopted beforehand. 
        /// </summary>
        public void TestRecord()
        {
            ResetError();
            if (!OffLineMode)
            {
                operationController.Supportlog = Supportlog;

                if (operationController.TestOperation())
                {
                    if (operationController.Operation.getOperationType() is SpeedOperationType)
                    {
                        ChangeFrequency = true;
                    }
                    else
                    {
                        ChangeFrequency = false;
                    }
                    if (operationController.Operation.getOperationType() is FlagPositionOperationType)
                    {
                        TriggerOnFlag = true;
                        if (operationController.Operation.NextOperation != null && operationController.Operation.NextOperation.getOperationType() is FlagPositionOperationType)
                        {
                            TriggerReset = false;
                        }
                        else
                        {
                            TriggerReset = true;
                        }
                    }
                    else
                    {
                        TriggerOnFlag = false;
                    }
                }
                ErrorMessage = operationController.ErrorMessage;
            }
        }

        /// <summary>
        /// This method interrupts the Record for the current operation.
        ///  <remarks>
        ///  Motor movement stops immediately without considering the deceleration  
        ///  </remarks> 
        /// </summary>
        public void QuickStopRecord()
        {
            ResetError();
            if (!OffLineMode)
            {
                operationController.Supportlog = Supportlog;

                operationController.QuickStopOperation();

                ErrorMessage = operationController.ErrorMessage;
            }
        }

        /// <summary>
        /// This method interrupts the Record for the current operation.
        /// <remarks>
        /// After the movement is stopped, the motor control is turned off and the motor is no longer activated. The positioning error is reset.
        /// </remarks>
        /// </summary>  
        public void StopRecord()
        {
            ResetError();
            if (!OffLineMode)
            {
                operationController.Supportlog = Supportlog;

                operationController.StopOperation();

                ErrorMessage = operationController.ErrorMessage;
            }
        }


        /// <summary>
        /// This method starts the trigger
        /// 
        /// </summary>
        public void TriggerOn()
        {
            ResetError();
            if (!OffLineMode)
            {
                operationController.Supportlog = Supportlog;

                operationController.TriggerOn();

                ErrorMessage = operationController.ErrorMessage;
            }
        }

        /// <summary>
        /// This method increases the frequency in a speed record
        /// </summary>
        public void IncreaseFrequency()
        {
            ResetError();
            if (!OffLineMode)
            {
                operationController.Supportlog = Supportlog;

                operationController.IncreaseFrequency();

                ErrorMessage = operationController.ErrorMessage;
            }
        }

        /// <summary>
        /// This method decreases the frequency in a speed record
        /// </summary>
        public void DecreaseFrequency()
        {
            ResetError();
            if (!OffLineMode)
            {
                operationController.Supportlog = Supportlog;

                operationController.DecreaseFrequency();

                ErrorMessage = operationController.ErrorMessage;
            }
        }
        /// <summary>
        /// The method saves the operation of the motor for the respective operation step whose operation type
        /// must be specified beforehand. 	The relevant operation  block parameters must be selected beforehand by setting operation  object parameters. 
        /// </summary>
        /// <param name="delegateStateCount">state count for the thread progress</param>
        public void SaveRecordToMotor(StateDelegate delegateStateCount)
        {
            ResetError();
            if (!OffLineMode)
            {
                operationController.Supportlog = Supportlog;

                operationController.SaveOperation(delegateStateCount);

                ErrorMessage = operationController.ErrorMessage;
            }
        }

        /// <summary>
        /// The method reads the operation of the motor for the respective operation step whose operation
        /// type must be specified beforehand. The relevant operation  block parameters are set after the end of the Thread in the operation  object  and may be read. 
        /// </summary>
        /// <param name="delegateStateCount">state count for the thread progress</param>
        public void ReadRecordFromMotor(StateDelegate delegateStateCount)
        {
            ResetError();
            if (!OffLineMode)
            {
                operationController.Supportlog = Supportlog;

                operationController.ReadOperation(delegateStateCount);

                ErrorMessage = operationController.ErrorMessage;
            }
        }


        public void SetOffLineMode(bool offLine)
        {
            this.OffLineMode = offLine;
            this.positionController.OffLineMode = offLine;
            this.operationController.OffLineMode = offLine;            
        }

        public string VersionText
        {
            get
            {
                Version = Messages.MotorType + ": " + motorSetting.getControllerSetting().ControllerType + "   " + Messages.Interface + ": " + motorSetting.getControllerSetting().Schnittstelle + "   " + Messages.VersionDate + ": " + motorSetting.getControllerSetting().VersionDate;
                return Version;
            }
        }

        /// <summary>
        /// The set the version string after the command !V
        /// <remarks>
        /// A firmware version is readed and the regular expressions are extracted for
        /// the configuration file "nanojConfiguration.xml" and the version date (!V as a string)
        /// </remarks>
        /// </summary>
        /// <example><code>
        /// motorController.SetVersion("HP57061-LMES-2.6_09-12-15");
        /// </code></example>
        /// <param name="version">version (firmware string) from the controller</param>
        /// <returns>true for succesful setting of the version string, otherwise false</returns>
        public bool SetVersion(String version)
        {
            bool ret = true;
            string controllerType = "";
            string schnittstelle = "";
            string versionDate = "";

            // Pattern for the firmware string for search the model names
            String patternDate = @"_\d{1,2}-\d{1,2}-\d{2,4}";
            String patternModel = @"_(\w*)_\d";

            String regularExpression = "";
            if (configurationFile != null)
                regularExpression = ConfigurationFile.GetControllerTypeListAsPipeString();

            version = version.Trim();
            String s = version;

            //firmwarestring in ControllerTyp und Schnittstelle aufsplitten (z.B. LMCC_HP57061_LMES_2.6_09-00-15) 
            Regex r = new Regex(regularExpression);
            Match m = r.Match(s);
            if (m.Success && !m.Value.Equals(""))
            {
                controllerType = m.Value;
                controllerType = controllerType.Remove(controllerType.Length - 1);
            }
            Regex rSchnittstelle = new Regex(patternModel);
            MatchCollection mcSchnittstelle = rSchnittstelle.Matches(s);
            if (mcSchnittstelle.Count > 0)
            {
                foreach (Match ms in mcSchnittstelle)
                {
                    if (!m.Value.Equals(""))
                    {
                        schnittstelle = ms.Value;
                        string[] modelArray = schnittstelle.Split(new Char[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
                        schnittstelle = modelArray[0];
                    }
                }
            }

            //firmwarestring Datum aufsplitten (z.B. LMCC_HP57061_LMES_2.6_09-00-15) 
            r = new Regex(patternDate);
            Match mDate = r.Match(s);
            if (mDate.Success && !mDate.Value.Equals(""))
            {
                versionDate = mDate.Value;
                versionDate = versionDate.Remove(0, 1);                
            }

            if (!oldVersion.Equals(version))
            {
                oldVersion = version;
                SetMasterMode();
                Error masterModeError = ErrorMessage;
                ErrorMessage = Error.createError();
                checkForAdvancedClosedLoop();
                if (masterModeError.ErrorFlag)
                    ErrorMessage = masterModeError;
            }

            //Konfigurationsdatei auf enthaltene ControllerTypen absuchen
            if (configurationFile != null && configurationFile.ControllerExists(controllerType, schnittstelle))
            {
                if (!motorSetting.getControllerSetting().ControllerType.Equals(controllerType)
                    || !motorSetting.getControllerSetting().Schnittstelle.ToLower().Equals(schnittstelle.ToLower()))
                    motorSetting.setControllerSetting(configurationFile[controllerType, schnittstelle]);
                motorSetting.getControllerSetting().VersionDate = versionDate;
            }
            else
            {
                string errMessage = string.Format(Messages.errorNoConfiguration, controllerType, schnittstelle);
                ErrorMessage = Error.createError(true, errMessage, -1, Supportlog, new System.Diagnostics.StackTrace(true));
                ret = false;
            }
            this.versionRead = true;
            return ret;
        }

        public void SetMasterMode()
        {
            ResetError();
            if (!OffLineMode)
            {
                //Überprüfen, ob die Masterbetriebsart gesetzt ist
                string posCounter = SendCommandString(motorSetting.MotorAddress, "Z!");
                //Antwort +10 bedeutet alte Firmware
                if (posCounter == "+10")
                {
                    ErrorMessage = Error.createError(true, Messages.errorOldFirmware, -1, Supportlog, new System.Diagnostics.StackTrace(true));
                    return;
                }
                    //Antwort ? bedeutet falscher Status
                else if (posCounter == "?")
                {
                    return;
                }
                    //neue Firmware und falsche Masterbetriebsart gesetzt?
                else if (posCounter.StartsWith("+") && posCounter.Length == 2)
                {
                    posCounter = SendCommandString(motorSetting.MotorAddress, "!10");
                    posCounter = SendCommandString(motorSetting.MotorAddress, "Z!");
                    //Antwort +10 bedeutet alte Firmware
                    if (posCounter == "+10")
                    {
                        ErrorMessage = Error.createError(true, Messages.errorOldFirmware, -1, Supportlog, new System.Diagnostics.StackTrace(true));
                        return;
                    }
                    ErrorMessage = Error.createError(true, Messages.errorOldController, -1, Supportlog, new System.Diagnostics.StackTrace(true));
                }
            }
        }

        //ClosedLoop Extension Test
        public void checkForAdvancedClosedLoop()
        {
            ResetError();
            if (!OffLineMode)
            {
                //Überprüfen, ob die neuen CL-Parameter vorhanden sind
                string parameter = SendCommandString(motorSetting.MotorAddress, "Z:CL_rotenc_type");
                if (parameter.StartsWith("+"))
                {
                    hasAdvancedClosedLoop = true;
                    return;
                }
                //Antwort ? bedeutet falscher Status
                else if (parameter == "?")
                {
                    hasAdvancedClosedLoop = false;
                    return;
                }
                hasAdvancedClosedLoop = false;
            }
        }

        #region Test

        /// <summary>
        /// The method sets the Closed Loop operation mode (on/off) of the controller.
        /// </summary>
        /// <param name="value">true = activate closed loop, false = deactivate closed loop</param>
        public void ClosedLoop(int value)
        {
            ResetError();
            if (!OffLineMode)
            {
                operationController.Supportlog = Supportlog;
                
                operationController.SetClosedLoop(value);
                if (operationController.ErrorMessage.ErrorFlag)
                {
                    this.ErrorMessage = operationController.ErrorMessage;
                    return;
                }
                    ErrorMessage = operationController.ErrorMessage;
            }
        }

        public void KalibrierMode()
        {
            ResetError();
            if(!OffLineMode)
            {
                operationController.Supportlog = Supportlog;
                operationController.KalibrierMode();
                ErrorMessage = operationController.ErrorMessage;
            }
        }

        public int CLPoscntOffsetRun()
        {
            ResetError();
            if (!OffLineMode)
            {
                operationController.Supportlog = Supportlog;
                int values = operationController.CLPoscntOffsetRun();
                ErrorMessage = operationController.ErrorMessage;
                return values;
            }
            return -1;
        }

        /// <summary>
        /// This method resets the position counter of the controller, so that the current position of the motor is the new zero position.
        /// </summary>
        public void ResetCounter()
        {
            ResetError();
            if (!OffLineMode)
            {
                positionController.Supportlog = Supportlog;

                positionController.ResetCounter();

                ErrorMessage = positionController.ErrorMessage;
            }
        }

        /// <summary>
        /// This method reads the current position of the motor.
        /// </summary>
        public void ReadCounter()
        {
            ResetError();
            if (!OffLineMode)
            {
                positionController.Supportlog = Supportlog;

                positionController.ReadCounter();

                ErrorMessage = positionController.ErrorMessage;
            }
        }

        /// <summary>
        /// This method resets all setting of the controller.
        /// <code>
        /// 	device.write(&quot;!CLEAR\n&quot;);	Clear with newline
        ///		device.write(&quot;!CLRX1\n&quot;);	Clear ram memory 2kB
        ///		device.write(&quot;!CLRX2\n&quot;);	Clear ram memory 30kB
        ///		device.write(&quot;!CLRX3\n&quot;);	Clear flash memory
        /// </code>
        /// </summary>
        public void ResetAllSettings()
        {
            ResetError();
            if (!OffLineMode)
            {
                positionController.Supportlog = Supportlog;

                positionController.ResetAllSettings();

                ErrorMessage = positionController.ErrorMessage;
            }
        }


        /// <summary>
        /// This method uploads the selected filename (binary format) to the controller.
        /// </summary>
        /// <param name="filename">Name of the PAL file to be uploaded to the controller</param>
        /// <param name="delegateStateCount">State count of the thread progress</param>
        public void UploadProgrammingLanguage(string filename, StateDelegate delegateStateCount)
        {
            ResetError();
            if (!OffLineMode)
            {
                programmingLanguageController.Supportlog = Supportlog;

                programmingLanguageController.UploadProgrammingLanguage(filename, delegateStateCount);

                ErrorMessage = programmingLanguageController.ErrorMessage;
            }
        }

        /// <summary>
        /// This method starts the PAL file on the controller.
        /// </summary>
        public void StartProgrammingLanguage()
        {
            ResetError();
            if (!OffLineMode)
            {
                programmingLanguageController.Supportlog = Supportlog;

                programmingLanguageController.StartProgrammingLanguage();

                ErrorMessage = programmingLanguageController.ErrorMessage;
            }
        }

        /// <summary>
        /// This method stops the PAL file from the controller.
        /// </summary>
        public void StopProgrammingLanguage()
        {
            ResetError();
            if (!OffLineMode)
            {
                programmingLanguageController.Supportlog = Supportlog;

                programmingLanguageController.StopProgrammingLanguage();

                ErrorMessage = programmingLanguageController.ErrorMessage;
            }
        }

        /// <summary>
        /// This method reads the stored PAL return value from the controller.
        /// </summary>
        /// <returns>Value from the LAST_VM_RET register</returns>
        public long ProgrammingLanguageReturnValue()
        {
            long ret = 0;

            ResetError();
            if (!OffLineMode)
            {
                programmingLanguageController.Supportlog = Supportlog;

                ret = programmingLanguageController.GetProgrammingLanguageValue();

                ErrorMessage = programmingLanguageController.ErrorMessage;
            }

            return ret;
        }

        /// <summary>
        /// This method destroys the PAL file on the controller.
        /// </summary>
        public void ErrorProgrammingLanguage()
        {
            ResetError();
            if (!OffLineMode)
            {
                programmingLanguageController.Supportlog = Supportlog;

                programmingLanguageController.ErrorProgrammingLanguage();

                ErrorMessage = programmingLanguageController.ErrorMessage;
            }
        }

        /// <summary>
        /// This method starts the scope function on the controller.
        /// </summary>
        public void StartCapture()
        {
            ResetError();
            if (!OffLineMode)
            {
                scopeFunctionController.Supportlog = Supportlog;

                scopeFunctionController.StartCapture();

                ErrorMessage = scopeFunctionController.ErrorMessage;
            }
        }
        /// <summary>
        /// This method stoops the scope function on the controller.
        /// </summary>
        public void StopCapture()
        {
            ResetError();
            if (!OffLineMode)
            {
                scopeFunctionController.Supportlog = Supportlog;

                scopeFunctionController.StopCapture();

                ErrorMessage = scopeFunctionController.ErrorMessage;
            }
        }

        /// <summary>
        /// This method reads the current captured value from the controller.
        /// </summary>
        public void CaptureValue()
        {
            ResetError();
            if (!OffLineMode)
            {
                scopeFunctionController.Supportlog = Supportlog;

                scopeFunctionController.GetCapturedValue();

                ErrorMessage = scopeFunctionController.ErrorMessage;
            }
        }

        public double AutomaticEncoderSetting()
        {
            ResetError();
            //Rückgabewert der Funktion
            double ret = -9999;

            //Berechnung der Encoderauflösung nur, wenn kein OfflineMode
            if (!OffLineMode)
            {
                //Variable für Rückgabewert der Funktion der Rohmmandos
                bool bret;
                int calculatedEncoderSteps;
                
                //bei Schrittmotor 64. Mikroschritte
                if (getCommissioningTo().motorDesign == MotorDesign.Stepper_Motor)
                {
                    calculatedEncoderSteps = 64 * (int)(360 / StepAngle.getStepAngle(getCommissioningTo().motorDesign, getCommissioningTo().PolePairs));
                }
                //bei BLDC-Motor 4 * Inkremente pro Polpaar
                else
                {
                    calculatedEncoderSteps = 384 * getCommissioningTo().PolePairs;
                }
                //Lesen der Encoderorientierung und der Motorausgangsrichtung
                bool encoderDirection = motorCommands.GetEncoderDirection(MotorSetting.MotorAddress);
                if (motorCommands.ErrorMessage.ErrorFlag)
                {
                    ErrorMessage = motorCommands.ErrorMessage;
                    return ret;
                }

                //Lesen der Rotationsrichtung des Motors
                RotationDirectionMode rotationDirection = motorCommands.GetRotationMode(MotorSetting.MotorAddress);
                if (motorCommands.ErrorMessage.ErrorFlag)
                {
                    ErrorMessage = motorCommands.ErrorMessage;
                    return ret;
                }

                //Sperren der Motorrotation
                bret = motorCommands.SetRotationMode(MotorSetting.MotorAddress, RotationDirectionMode.Disable);
                if (!bret || motorCommands.ErrorMessage.ErrorFlag)
                {
                    ErrorMessage = motorCommands.ErrorMessage;
                    return ret;
                }                

                int closedLoop = 0;
                //bei Schrittmotor ClosedLoop lesen und Deaktivieren
                if (getCommissioningTo().motorDesign == MotorDesign.Stepper_Motor)
                {
                    closedLoop = motorCommands.GetClosedLoop(MotorSetting.MotorAddress);
                    if (motorCommands.ErrorMessage.ErrorFlag)
                    {
                        ErrorMessage = motorCommands.ErrorMessage;
                        return ret;
                    }

                    //Sperren des ClosedLoops (nur bei Schrittmotor möglich)
                    bret = motorCommands.SetClosedLoop(MotorSetting.MotorAddress, 0);
                    if (!bret || motorCommands.ErrorMessage.ErrorFlag)
                    {
                        ErrorMessage = motorCommands.ErrorMessage;
                        return ret;
                    }
                }

                //Aktuelle Microschrittauflösung lesen
                StepMode stepMode = motorCommands.GetStepMode(MotorSetting.MotorAddress);
                if (motorCommands.ErrorMessage.ErrorFlag)
                {
                    ErrorMessage = motorCommands.ErrorMessage;
                    return ret;
                }

                //64 Microschritte für ziemlich genaue Messung
                bret = motorCommands.SetStepMode(MotorSetting.MotorAddress, StepMode.Sixty4thStep);
                if (!bret || motorCommands.ErrorMessage.ErrorFlag)
                {
                    ErrorMessage = motorCommands.ErrorMessage;
                    return ret;
                }

                //Wiederholungsanzahl des ersten Satzes lesen
                int firstRepeatNr = motorCommands.GetRepeat(MotorSetting.MotorAddress, 0);
                if (motorCommands.ErrorMessage.ErrorFlag)
                {
                    ErrorMessage = motorCommands.ErrorMessage;
                    return ret;
                }

                //einmaliges Durchfahren des 0. Datensatzes
                bret = motorCommands.SetRepeat(MotorSetting.MotorAddress, 1);
                if (!bret || motorCommands.ErrorMessage.ErrorFlag)
                {
                    ErrorMessage = motorCommands.ErrorMessage;
                    return ret;
                }

                //Nachfolgedatensatznummer des ersten Satzes lesen
                int firstNextOperation = motorCommands.GetNextOperation(MotorSetting.MotorAddress, 0);
                if (motorCommands.ErrorMessage.ErrorFlag)
                {
                    ErrorMessage = motorCommands.ErrorMessage;
                    return ret;
                }

                //0. Datensatz definieren
                bret = motorCommands.SetNextOperation(MotorSetting.MotorAddress, 0);
                if (!bret || motorCommands.ErrorMessage.ErrorFlag)
                {
                    ErrorMessage = motorCommands.ErrorMessage;
                    return ret;
                }

                //0. Datensatz als relativen Positioniersatz setzen
                bret = motorCommands.SetPositionType(MotorSetting.MotorAddress, PositionType.Relative);
                if (!bret || motorCommands.ErrorMessage.ErrorFlag)
                {
                    ErrorMessage = motorCommands.ErrorMessage;
                    return ret;
                }

                //0. Datensatz für 2 Umdrehungen setzen
                bret = motorCommands.SetSteps(MotorSetting.MotorAddress, 2);
                if (!bret || motorCommands.ErrorMessage.ErrorFlag)
                {
                    ErrorMessage = motorCommands.ErrorMessage;
                    return ret;
                }

                //0. Datensatz starten
                bret = motorCommands.StartTravelProfile(MotorSetting.MotorAddress);
                LastOperationType = new RelativeOperationType();

                if (!bret || motorCommands.ErrorMessage.ErrorFlag)
                {
                    ErrorMessage = motorCommands.ErrorMessage;
                    return ret;
                }

                //Warten bis Motor bereit ist
                int cycleNr = 0;
                do
                {
                    if (cycleNr == 200)
                    {
                        SetError(motorCommands, true, Messages.errorStartTravelProfile, new System.Diagnostics.StackTrace(true));
                        return ret;
                    }
                    cycleNr++;
                } while (!IsMotorReady(MotorSetting.MotorAddress) && !HasPositionError(MotorSetting.MotorAddress));

                //Fehlermeldungen löschen
                bret = motorCommands.ResetPositionError(MotorSetting.MotorAddress, true, 0);
                if (!bret || motorCommands.ErrorMessage.ErrorFlag)
                {
                    ErrorMessage = motorCommands.ErrorMessage;
                    return ret;
                }

                //Positionszähler setzen
                positionController.ResetCounter();
                if (positionController.ErrorMessage.ErrorFlag)
                {
                    ErrorMessage = positionController.ErrorMessage;
                    return ret;
                }

                //Mikroschrittauflösung wieder herstellen
                StepMode testStepMode = motorCommands.GetStepMode(MotorSetting.MotorAddress);
                if (SetError(motorCommands, new System.Diagnostics.StackTrace(true)))
                {
                    return ret;
                }

                //Ausgangszustand des Encoders auslesen
                int encRotBefore = motorCommands.GetEncoderRotary(MotorSetting.MotorAddress);
                if (motorCommands.ErrorMessage.ErrorFlag)
                {
                    ErrorMessage = motorCommands.ErrorMessage;
                    return ret;
                }
                operationController.TestEncoderSetting(calculatedEncoderSteps);
                if (operationController.ErrorMessage.ErrorFlag)
                {
                    ErrorMessage = operationController.ErrorMessage;
                    return ret;
                }

                //Zustand des Encoders nach dem Test auslesen
                int encRotAfter = motorCommands.GetEncoderRotary(MotorSetting.MotorAddress);
                if (motorCommands.ErrorMessage.ErrorFlag)
                {
                    ErrorMessage = motorCommands.ErrorMessage;
                    return ret;
                }

                //Microschrittauflösung restaurieren
                bret = motorCommands.SetStepMode(MotorSetting.MotorAddress, testStepMode);
                if (SetError(motorCommands, !bret, Messages.errorSetStepMode, new System.Diagnostics.StackTrace(true)))
                {
                    return ret;
                }

                //Rotationsrichtung restaurieren
                bret = motorCommands.SetRotationMode(MotorSetting.MotorAddress, rotationDirection);
                if (!bret || motorCommands.ErrorMessage.ErrorFlag)
                {
                    ErrorMessage = motorCommands.ErrorMessage;
                    return ret;
                }

                //ClosedLoop einstellen
                if (getCommissioningTo().motorDesign == MotorDesign.Stepper_Motor)
                {
                    bret = motorCommands.SetClosedLoop(MotorSetting.MotorAddress, closedLoop);
                    if (!bret || motorCommands.ErrorMessage.ErrorFlag)
                    {
                        ErrorMessage = motorCommands.ErrorMessage;
                        return ret;
                    }
                }

                //Microschrittauflösung vor dem Test restaurieren
                bret = motorCommands.SetStepMode(MotorSetting.MotorAddress, stepMode);
                if (!bret || motorCommands.ErrorMessage.ErrorFlag)
                {
                    ErrorMessage = motorCommands.ErrorMessage;
                    return ret;
                }

                //Wiederholungsanzahl des ersten Datensatzes vor dem Test restaurieren
                bret = motorCommands.SetRepeat(MotorSetting.MotorAddress, firstRepeatNr);
                if (!bret || motorCommands.ErrorMessage.ErrorFlag)
                {
                    ErrorMessage = motorCommands.ErrorMessage;
                    return ret;
                }

                //Nachfolge-Datensatznummer des ersten Datensatzes vor dem Test restaurieren
                bret = motorCommands.SetNextOperation(MotorSetting.MotorAddress, firstNextOperation);
                if (!bret || motorCommands.ErrorMessage.ErrorFlag)
                {
                    ErrorMessage = motorCommands.ErrorMessage;
                    return ret;
                }

                //Inkremente des Drehgebers lesen
                int rotencInc = motorCommands.GetRotencInc(MotorSetting.MotorAddress);
                if (motorCommands.ErrorMessage.ErrorFlag)
                {
                    ErrorMessage = motorCommands.ErrorMessage;
                    return ret;
                }

                //Berechnung der intern gezählten Encoderinkremente
                double counterSteps = System.Math.Abs(encRotAfter - encRotBefore);
                int tolerance = (int)(rotencInc / 100 * MAX_ENCODER_TOLERANZ_PROZENT + 1);

                if (counterSteps >= -tolerance && counterSteps <= tolerance)
                {
                    ErrorMessage.setError(true, Messages.errorNoEncoderSetting, -100, Supportlog, new System.Diagnostics.StackTrace(true));
                    return ret;
                }

                //Wenn Zählertakte innerhalb der zulässigen Toleranz, nichts machen
                if (counterSteps < calculatedEncoderSteps - tolerance || counterSteps > calculatedEncoderSteps + tolerance)
                {
                    if ((ret = computeCorrectRotationIncrement(rotencInc * counterSteps / calculatedEncoderSteps)) > 0)
                    {
                        //Neuen Wert für Rotationsinkremente schreiben
                        motorCommands.SetRotencInc(MotorSetting.MotorAddress, (int)ret);
                        if (motorCommands.ErrorMessage.ErrorFlag)
                        {
                            ErrorMessage = motorCommands.ErrorMessage;
                            return ret;
                        }
                    }
                }
                else
                {
                    ret = rotencInc;
                }
                //Encoder-Orientierung bestimmen
                if (encRotAfter - encRotBefore < 0)
                {
                    MotorSetting.getCommissioningSettings().ReverseEncoderRotatingDirection = !encoderDirection;
                    motorCommands.SetEncoderDirection(MotorSetting.MotorAddress, !encoderDirection);
                    if (motorCommands.ErrorMessage.ErrorFlag)
                    {
                        ErrorMessage = motorCommands.ErrorMessage;
                        return ret;
                    }
                }
                else
                {
                    MotorSetting.getCommissioningSettings().ReverseEncoderRotatingDirection = encoderDirection;
                }
            }
            return ret;
        }

        public void setScopeFunctionTo(ScopeFunctionTo scopeFunctionTo)
        {
            scopeFunctionController.setScopeFunctionTo(scopeFunctionTo);
        }

        public ScopeFunctionTo getScopeFunctionTo()
        {
            return scopeFunctionController.getScopeFunctionTo();
        }

        private int computeCorrectRotationIncrement(double rotationIncrement)
        {
            ComboDataClass rotationIncrements = new ComboDataClass(typeof(RotationIncrementType));

            IList<string> listRotationIncrements = rotationIncrements.AvailableNames();
            int returnRotationIncrement = -1;

            for (int i = 0; i < listRotationIncrements.Count; i++)
            {
                double currentRotationIncrement = Convert.ToDouble((string)listRotationIncrements[i]);
                double tolerance = currentRotationIncrement / 100 * MAX_ENCODER_TOLERANZ_PROZENT + 1;
                if (rotationIncrement >= (currentRotationIncrement - tolerance) && rotationIncrement <= (currentRotationIncrement + tolerance))
                {
                    returnRotationIncrement = (int)currentRotationIncrement;
                    return returnRotationIncrement;
                }

            }
            string errorMessage = string.Format(Messages.errorNoEncoderSetting, rotationIncrement);
            ErrorMessage.setError(true, errorMessage, -100, Supportlog, new System.Diagnostics.StackTrace(true));

            return returnRotationIncrement;
        }

        /// <summary>
        /// Konvertiert die Werte für Loadangle und PosCNTOffset vom internen Format der aktuellen Steuerung zum 
        /// internen Format der alten Steuerung. 
        /// PosCNTOffset wird vergrößert
        /// Loadangle wird verkleinert
        /// </summary>
        public void convertLoadAngleValuesPosCNTOffsetToNewFirmware()
        {
            //Faktor um PosCNTOffset und LoadAngle umzurechnen
            double normFaktor = 65536 / ((((double)MotorSetting.getCommissioningSettings().RotencInc * 4.0) / (double)MotorSetting.getCommissioningSettings().PolePairs));

            for (int i = 0; i < MotorSetting.getCommissioningSettings().LoadAngle.Count; i++)
            {
                MotorSetting.getCommissioningSettings().LoadAngle[i] = (int)Math.Round((MotorSetting.getCommissioningSettings().LoadAngle[i] * normFaktor), 0);
            }

            //PosCNTOffset in Abhängigkeit vom Drehgeberinkrement und der alten Normierung umrechnen
            MotorSetting.getCommissioningSettings().PosCNTOffset = (int)Math.Round((MotorSetting.getCommissioningSettings().PosCNTOffset * normFaktor), 0);
        }

        /// <summary>
        /// Konvertiert die Werte für Loadangle und PosCNTOffset vom internen Format der alten Steuerung zum 
        /// internen Format der aktuellen Steuerung. 
        /// PosCNTOffset wird verkleinert
        /// Loadangle wird vergrößert
        /// </summary>
        public void convertLoadAngleValuesPosCNTOffsetToOldFirmware()
        {
            double normFaktor = (((double)MotorSetting.getCommissioningSettings().RotencInc * 4.0) / (double)MotorSetting.getCommissioningSettings().PolePairs) / 65536;

            for (int i = 0; i < MotorSetting.getCommissioningSettings().LoadAngle.Count; i++)
            {
                MotorSetting.getCommissioningSettings().LoadAngle[i] = (int)Math.Round((MotorSetting.getCommissioningSettings().LoadAngle[i] * normFaktor), 0);
            }

            //PosCNTOffset in Abhängigkeit vom Drehgeberinkrement und der alten Normierung umrechnen
            MotorSetting.getCommissioningSettings().PosCNTOffset = (int)Math.Round((MotorSetting.getCommissioningSettings().PosCNTOffset * normFaktor), 0);
        }

        public bool isOldFirmware()
        {
            //Überprüfen, ob die Masterbetriebsart gesetzt ist
            string posCounter = SendCommandString(MotorSetting.MotorAddress, "Z!");
            //Antwort ? bedeutet falscher Status
            if (posCounter == "?")
            {
                return false;
            }
            else if (posCounter.StartsWith("+"))
            {
                if (posCounter.Length == 2) //alte Controller/Masterbetriebsart
                {
                    return true;
                }
                else if (posCounter.Length == 3) //alte FW, ab evtl. 2.9?
                {
                    return true;
                }
            }
            return false;
        }

        #endregion
        #endregion
        #endregion
    }
}
