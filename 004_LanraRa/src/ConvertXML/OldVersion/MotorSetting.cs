/*
 * Holds one motor's settings in the older configuration layout so they can be written and read
 * with XmlSerializer. The XmlInclude attributes name the concrete operating-mode classes the
 * serializer may meet in the BaseOperationMode field. The parameterless constructor builds default
 * settings and sets initFromFile, and SetOperationMode ignores every call until EndInitFromFile
 * clears that flag. The address constructor clears the flag at once. The IMotorSetting constructor
 * copies another motor's settings and rebuilds each of its PositioningOperation entries, keeping
 * those whose operation type appears among the mode's available types. Each operation's
 * NumberOfOperation is its index in the operations list, and OperationFromNumber reverses that
 * lookup.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using LanraRa.Base;
using LanraRa.ConvertXML.Version051;
using LanraRa.Interface;
using LanraRa.Settings;
using CommissioningSettings = LanraRa.Settings.CommissioningSettings;
using PositioningOperation=LanraRa.ConvertXML.OperationMode.Operation;
using MotorSettings = LanraRa.Settings.MotorSetting;
using LanraRa.OperationTypes;

namespace LanraRa.ConvertXML.OldVersion
{
    /// <summary>
    /// MotorSettings with operation mode and operations, and their properties.
    /// </summary>
    [XmlInclude(typeof(OperationMode.FlagPositionOperatingMode))]
    [XmlInclude(typeof(OperationMode.AnalogueSpeedOperationMode))]
    [XmlInclude(typeof(OperationMode.SpeedOperatingMode))]
    [XmlInclude(typeof(OperationMode.ClockDirectionOperatingMode))]
    [XmlInclude(typeof(OperationMode.TorqueOperationMode))]
    [XmlInclude(typeof(OperationMode.PositionOperatingMode))]
    [XmlInclude(typeof(OperationMode.AnalogueJoystickOperationMode))]
    [XmlInclude(typeof(OperationMode.AnaloguePositionOperationMode))]
    public class MotorSetting
    {
        #region --- Fields ---

        /// <summary>
        /// Initializes the data or data of file.
        /// </summary>
        private bool initFromFile;

        /// <summary>
        /// Motor address.
        /// </summary>
        private int motorAddress;

        /// <summary>
        /// Motor type.
        /// </summary>
        private string motorType;

        /// <summary>
        /// Motor Schnittstelle.
        /// </summary>
        private string motorSchnittstelle;        

        /// <summary>
        /// Display settings.
        /// </summary>
        private LanraRa.Settings.DisplaySetting displaySettings;

        /// <summary>
        /// Commissioning settings
        /// </summary>
        private CommissioningSettings commissioningSettings;

        /// <summary>
        /// Internal Limit Swriich Settings
        /// </summary>
        private LimitSwitchSettings internalLimitSwitchSettings;

        /// <summary>
        /// External Limit Switch Settings
        /// </summary>
        private LimitSwitchSettings externalLimitSwitchSettings;

        /// <summary>
        /// Actual operating mode.
        /// </summary>
        private BaseOperationMode operationMode;

        /// <summary>
        /// List with operations.
        /// </summary>
        private List<PositioningOperation> operations;

        /// <summary>
        /// List of Motor Setting buffer.
        /// </summary>
        private List<MotorSetting> motorSettingsBuffer;

        #endregion

        #region --- Constructors ---

        /// <summary>
        /// Constructor loaded from file. Or create new motor settings.
        /// </summary>
        public MotorSetting()
        {
            // XmlSerializer needs a public parameterless constructor, so this one fills every
            // settings field with the defaults from the create members before any values are read.
            displaySettings = LanraRa.Settings.DisplaySetting.createDisplaySettings;
            commissioningSettings = CommissioningSettings.createCommissioningSettings;
            internalLimitSwitchSettings = LimitSwitchSettings.createInternalLimitSwitchSettings;
            externalLimitSwitchSettings = LimitSwitchSettings.createExternalLimitSwitchSettings;
            // The default mode wraps a new current-format Settings.MotorSetting, not this
            // older-format object.
            operationMode = new OperationMode.PositionOperatingMode(new LanraRa.Settings.MotorSetting());
            // True marks an object that is being loaded. While the flag stays true,
            // SetOperationMode does nothing, so EndInitFromFile must run after loading finishes.
            initFromFile = true;
        }

        /// <summary>
        /// Constructor for a motor
        /// </summary>
        /// <param name="motorAddress">Hardware-Address of Motor.</param>
        public MotorSetting(int motorAddress) : this()
        {
            // A motor created from an address is not being loaded, so the flag that this() set is
            // cleared straight away and SetOperationMode works at once.
            initFromFile = false;
            this.MotorAddress = motorAddress;
        }

        /// <summary>
        /// Constructor for a bugfix motor. When opening a new file, a new Motor setting will created.
        /// </summary>
        /// <param name="motorSettings"></param>
        public MotorSetting(IMotorSetting motorSettings)
        {
            // This constructor does not chain to this(), so only the fields assigned here are set.
            // motorType, motorSchnittstelle, motorVersion and motorSettingsBuffer stay null.
            this.commissioningSettings = new CommissioningSettings(motorSettings.getCommissioningSettings());
            this.displaySettings = new LanraRa.Settings.DisplaySetting(motorSettings.getDisplaySettings());
            this.externalLimitSwitchSettings = new LimitSwitchSettings(motorSettings.getExternalLimitSwitchSettings());
            this.initFromFile = motorSettings.InitFromFile;
            this.internalLimitSwitchSettings = new LimitSwitchSettings(motorSettings.getInternalLimitSwitchSettings());
            this.motorAddress = motorSettings.MotorAddress;
            operationMode = new OperationMode.PositionOperatingMode(new LanraRa.Settings.MotorSetting());

            // A new list is always created, so a source with no operations gives an empty
            // Operations list rather than null.
            operations = new List<PositioningOperation>();

            //copy all saved operations
            List<IOperation> operationList = motorSettings.getOperationsList();
            for (int i = 0; i < operationList.Count; i++)
            {
                // The comparison is on the exact type, so subclasses of PositioningOperation and
                // any other IOperation implementations are skipped, not copied.
                if (operationList[i].GetType() == typeof(PositioningOperation))
                {
                    // Each copy starts as a relative operation tied to a new Version051 motor
                    // setting. The next line then replaces the relative type with the source
                    // operation's type before the fields are copied.
                    PositioningOperation tempOperation = new PositioningOperation(new LanraRa.ConvertXML.Version051.MotorSetting(), new RelativeOperationType());
                    tempOperation.setOperationType(operationList[i].getOperationType());
                    tempOperation.Break = operationList[i].Break;
                    tempOperation.ChangeDirection = operationList[i].ChangeDirection;                    
                    tempOperation.Direction = operationList[i].Direction;
                    tempOperation.MaximumFrequency = operationList[i].MaximumFrequency;
                    tempOperation.NormalFrequency = operationList[i].NormalFrequency;
                    tempOperation.NumberOfNextOperation = operationList[i].NumberOfNextOperation;
                    tempOperation.NumberOfOperation = operationList[i].NumberOfOperation;
                    tempOperation.NumberOfPasses = operationList[i].NumberOfPasses;
                    tempOperation.Ramp = operationList[i].Ramp;
                    tempOperation.StartFrequency = operationList[i].StartFrequency;
                    tempOperation.Steps = operationList[i].Steps;

                    //copy only operations that are defined in the operating mode
                    foreach (BaseOperationType baseOperationType in operationMode.AvailableOperationTypes)
                    {
                        if (tempOperation.OperationType.GetType() == baseOperationType.GetType())
                        {
                            operations.Add(tempOperation);
                        }
                    }
                    // This runs after the add, so the number is the operation's index in
                    // operations. For example, the third operation kept gets 2, while a dropped
                    // operation gets -1.
                    tempOperation.NumberOfOperation = NumberOfOperation((IOperation)tempOperation);
                }
            }
        }
        #endregion

        #region --- get and set

        /// <summary>
        /// Hardware-Address of Motor.
        /// </summary>
        public int MotorAddress
        {
            get { return this.motorAddress; }
            set { this.motorAddress = value; }
        }

        /// <summary>
        /// Motor type
        /// </summary>
        public string MotorType
        {
            get { return motorType; }
            set { motorType = value; }
        }

        /// <summary>
        /// Motor Schnittstelle
        /// </summary>
        public string MotorSchnittstelle
        {
            get { return motorSchnittstelle; }
            set { motorSchnittstelle = value; }
        }

        /// <summary>
        /// Initializes the data or data of file.
        /// </summary>
        public bool InitFromFile
        {
            get { return this.initFromFile; }
            set { this.initFromFile = value; }
        }

        /// <summary>
        /// Display setting with the values of the display.
        /// </summary>
        public LanraRa.Settings.DisplaySetting DisplaySettings
        {
            get { return this.displaySettings; }
            set { this.displaySettings = value; }
        }

        /// <summary>
        /// Commissioning settings with the field Status Effektive Einstellungen.
        /// </summary>
        public CommissioningSettings CommissioningSettings
        {
            get { return this.commissioningSettings; }
            set { this.commissioningSettings = value; }
        }

        /// <summary>
        /// Internal Limit Switch settings.
        /// </summary>
        public LimitSwitchSettings InternalLimitSwitchSettings
        {
            get { return this.internalLimitSwitchSettings; }
            set { this.internalLimitSwitchSettings = value; }
        }

        /// <summary>
        /// External Limit Switch Settings
        /// </summary>
        public LimitSwitchSettings ExternalLimitSwitchSettings
        {
            get { return this.externalLimitSwitchSettings; }
            set { this.externalLimitSwitchSettings = value; }
        }

        /// <summary>
        /// Actual Operating mode.
        /// </summary>
        public BaseOperationMode OperatingMode
        {
            get { return operationMode; }
            set { this.operationMode = value; }
        }

        /// <summary>
        /// Sets the current mode of operation.
        /// </summary>
        /// <param name="operationMode">Current mode of operation</param>
        public void SetOperationMode(IOperationMode operationMode)
        {
            // Does nothing for null and while initFromFile is true. Otherwise the cast requires a
            // BaseOperationMode, and any other IOperationMode implementation throws
            // InvalidCastException.
            if (operationMode != null && !this.initFromFile)
            {
                this.OperatingMode = (BaseOperationMode)operationMode;
                //delete all old operations
                if (this.operations != null)
                {
                    this.operations.Clear();
                }
                // The new list comes from the operations held by the mode's own MotorSettings, not
                // from this object, so the previous operations of this motor are not kept.
                this.setOperations(operationMode.MotorSettings.getOperationsList());
            }
        }      

        /// <summary>
        /// Sets the available operations.
        /// </summary>
        /// <param name="liste">List with operations.</param>
        public void setOperations(List<IOperation> liste)
        {
            //delete all old operations
            if(this.operations == null)
            {
                // The parameterless and address constructors never create operations, so an object
                // built by either of them gets its list here or in CreateOperation.
                this.operations = new List<PositioningOperation>();
            }

            this.operations.Clear();    
            
            // Every element must be a PositioningOperation, because the foreach cast throws
            // InvalidCastException on any other IOperation. The same instances are added, so a
            // later change to one of them shows through both lists.
            foreach (PositioningOperation operation in liste)
            {
                this.operations.Add(operation);                 
            }
        }
        
        /// <summary>
        /// List with operations.
        /// </summary>
        public List<PositioningOperation> Operations
        {
            // Returns the live list, so callers that add or remove items change this motor's
            // operations directly.
            get { return this.operations; }
            set { this.operations = value; }
        }

        /// <summary>
        /// Delete all Operations from Motor Settings.
        /// </summary>
        public void OperationClear()
        {
            this.operations.Clear();
        }

        /// <summary>
        /// Creates a new operation with default values and adds it to the end of the list.
        /// </summary>
        /// <param name="operationMode">Actual operating mode.</param>
        /// <returns>Created operation.</returns>
        public IOperation CreateOperation(IOperationMode operationMode)
        {
            // Every new operation starts as a relative operation with a new Version051 motor
            // setting, whatever the current mode is.
            PositioningOperation operation = new PositioningOperation(new LanraRa.ConvertXML.Version051.MotorSetting(), new RelativeOperationType());
            if (this.operations == null)
            {
                this.operations = new List<PositioningOperation>();
            }
            this.operations.Add(operation);
            // The number is taken after the add, so the new operation gets the last index. For
            // example, it gets 3 when the list already held three operations.
            operation.NumberOfOperation = this.NumberOfOperation((IOperation)operation);
            return (IOperation)operation;
        }

        /// <summary>
        /// Buffer für die Motor Settings.
        /// </summary>
        public List<MotorSetting> MotorSettingsBuffer
        {
            get { return this.motorSettingsBuffer; }
            set { this.motorSettingsBuffer = value; }
        }

        /// <summary>
        /// Motor Version
        /// </summary>
        public string MotorVersion
        {
            get { return motorVersion; }
            set { motorVersion = value; }
        }
        private string motorVersion;

        #endregion

        #region --- private helper methods ---

        /// <summary>
        /// Determines the index of the operation actually to replace.
        /// </summary>
        /// <param name="operation">Searched operation.</param>
        /// <returns>Number of the operation in the list.</returns>
        private Int32 NumberOfOperation(IOperation operation)
        {
            // Contains and IndexOf both use the list's equality test, so the result is the
            // position of the first equal entry, or -1 when the operation is not in the list.
            if (this.operations.Contains((PositioningOperation)operation))
            {
                return this.operations.IndexOf((PositioningOperation)operation);
            }

            return -1;
        }        

        /// <summary>
        /// Returns the motor operation with the given number.
        /// </summary>
        /// <param name="number">A number of an operation.</param>
        /// <returns>Operation with the given number or null if operation not exist.</returns>
        public PositioningOperation OperationFromNumber(Int32 number)
        {
            try
            {
                // -1 is the number NumberOfOperation gives an operation that is not listed, so it
                // maps back to null here. Any number equal to or above Count also gives null.
                if (number != -1 && number < this.operations.Count)
                {
                    return this.operations[number];
                }

                return null;
            }
            catch (IndexOutOfRangeException)
            {
                return null;
            }
        }
        
        #endregion

        #region --- public helper methods ---

        /// <summary>
        /// Walks through the operations of the motor settings.
        /// </summary>
        /// <param name="settingsFile">File with the current motor settings</param>
        public void EnsureLinksExist(SettingsFile settingsFile)
        {
            foreach (PositioningOperation operation in Operations)
            {
            }
        }

        /// <summary>
        /// Ends the import of the XML file.
        /// </summary>
        public void EndInitFromFile()
        {
            // Call this once loading has finished. Until then, SetOperationMode ignores every call
            // on an object built by the parameterless constructor.
            this.initFromFile = false;
        }
      #endregion
    }
}
