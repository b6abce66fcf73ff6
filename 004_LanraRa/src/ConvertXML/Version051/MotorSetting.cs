/*
 * Holds one motor controller's settings as a tree of sub-setting objects that XmlSerializer reads
 * and writes through the public properties, with interface-typed get and set methods for callers
 * that use the Interface types. Each sub-setting starts as a default from its factory member. The
 * parameterless constructor, which the serializer uses, marks the object as loading from file
 * until EndInitFromFile or the address constructor clears the flag. Operations sit in an ordered
 * list whose positions act as operation numbers: CreateOperation appends and numbers one, and
 * OperationFromNumber looks one up by that position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using LanraRa.OperationTypes;
using LanraRa.Controllers;
using LanraRa.Settings;
using LanraRa.ConvertXML;
using LanraRa.ConvertXML.OperationMode;
using LanraRa.Interface;
using LanraRa.Base;
using LanraRa.ConvertXML.Version051;
using Operation = LanraRa.ConvertXML.OperationMode.Operation;

namespace LanraRa.ConvertXML.Version051
{
    /// <summary>
    /// Lists the concrete mode classes so XmlSerializer can write and read them through
    /// OperatingMode, which is typed as BaseOperationMode; a mode class missing here makes the
    /// serializer throw.
    /// </summary>
    [XmlInclude(typeof(AnalogueSpeedOperationMode))]
    [XmlInclude(typeof(ClockDirectionOperatingMode))]
    [XmlInclude(typeof(AnaloguePositionOperationMode))]
    [XmlInclude(typeof(TorqueOperationMode))]
    [XmlInclude(typeof(FlagPositionOperatingMode))]
    [XmlInclude(typeof(PositionOperatingMode))]
    [XmlInclude(typeof(SpeedOperatingMode))]
    [XmlInclude(typeof(AnalogueJoystickOperationMode))]
    public class MotorSetting
    {
        private ClosedLoopOlaSetting closedLoopOlaSetting = ClosedLoopOlaSetting.createClosedLoopOlaSetting;

        /// <summary>
        /// True while the object is being filled from a file; set by the parameterless constructor
        /// and cleared by the address constructor or EndInitFromFile.
        /// </summary>
        private Boolean initFromFile = false;

        private int motorAddress;

        private ClosedLoopSetting closedLoopSetting = ClosedLoopSetting.createClosedLoopSetting;

        private MotorTypeSetting motorTypeSetting = MotorTypeSetting.createMotorTypeSetting;

        private ControllerSetting controllerSetting = ControllerSetting.createControllerSetting;

        /// <summary>
        /// Has no default, so it stays null until a file or a caller sets a mode.
        /// </summary>
        private BaseOperationMode operatingMode;

        private DisplaySetting displaySettings = DisplaySetting.createDisplaySettings;

        private CommissioningSettings commissioningSettings = CommissioningSettings.createCommissioningSettings;

        private CommunicationSettings communicationSettings = CommunicationSettings.createCommunicationSettings;

        private LimitSwitchSettings internalLimitSwitchSettings = LimitSwitchSettings.createInternalLimitSwitchSettings;

        private LimitSwitchSettings externalLimitSwitchSettings = LimitSwitchSettings.createExternalLimitSwitchSettings;

        /// <summary>
        /// The position in this list is the operation number used by CreateOperation and
        /// OperationFromNumber.
        /// </summary>
        private List<Operation> operationsList = new List<Operation>();


        private String motorVersion;

        public MotorSetting()
        {
            // Field initialisers have already run, so this copies the default display step mode
            // into the commissioning defaults; display values loaded later are not copied again by
            // this class.
            commissioningSettings.StepMode = this.displaySettings.StepMode;
            this.initFromFile = true;
        }

        public MotorSetting(int motorAddress)
            : this()
        {
            // Chains to the parameterless constructor for the defaults, then clears the file flag
            // it set, because this instance is built in code for a given address.
            this.initFromFile = false;
            this.MotorAddress = motorAddress;
        }

        public int MotorAddress
        {
            get { return motorAddress; }
            set { motorAddress = value; }
        }

        public IClosedLoopSetting getClosedLoopSetting()
        {
            return closedLoopSetting;
        }
        /// <summary>
        /// Like the other interface setters, this casts to the concrete class, so any other
        /// implementation throws InvalidCastException.
        /// </summary>
        public void setClosedLoopSetting(IClosedLoopSetting closedLoopSetting)
        {
            this.closedLoopSetting = (ClosedLoopSetting)closedLoopSetting;
        }

        public IClosedLoopOlaSetting getClosedLoopOlaSetting()
        {
            return this.closedLoopOlaSetting;
        }
        public void setClosedLoopOlaSetting(IClosedLoopOlaSetting closedLoopOlaSetting)
        {
            this.closedLoopOlaSetting = (ClosedLoopOlaSetting)closedLoopOlaSetting;
        }

        public ClosedLoopSetting ClosedLoopSetting
        {
            get
            {
                // Returns null when the controller is not closed-loop, so XmlSerializer leaves the
                // element out; the stored value is kept, and getClosedLoopSetting still returns
                // it.
                return ControllerSetting.ClosedLoop ? closedLoopSetting : null;   
            }
            set { this.closedLoopSetting = value; }
        }

        public IMotorTypeSetting getMotorTypeSetting()
        {
            return this.motorTypeSetting;
        }
        public void setMotorTypeSetting(IMotorTypeSetting motorTypeSetting)
        {
            this.motorTypeSetting = (MotorTypeSetting)motorTypeSetting;
        }
        public MotorTypeSetting MotorTypeSetting
        {
            get { return motorTypeSetting; }
            set { this.motorTypeSetting = value; }
        }

        public IControllerSetting getControllerSetting()
        {
            return this.controllerSetting;
        }
        public void setControllerSetting(IControllerSetting controllerSetting)
        {
            this.controllerSetting = (ControllerSetting)controllerSetting;
        }
        public ControllerSetting ControllerSetting
        {
            get { return this.controllerSetting; }
            set { this.controllerSetting = value; }
        }

        public IDisplaySetting getDisplaySettings()
        {
            return this.displaySettings;
        }
        public void setDisplaySettings(IDisplaySetting displaySettings)
        {
            this.displaySettings = (DisplaySetting)displaySettings;
        }

        public CommissioningSettings getCommissioningSettings()
        {
            return this.commissioningSettings;
        }
        public void setCommissioningSettings(CommissioningSettings commissioningSettings)
        {
            this.commissioningSettings = commissioningSettings;
        }

        public ICommunicationSettings getCommunicationSettings()
        {
            return this.communicationSettings;
        }
        public void setCommunicationSettings(ICommunicationSettings communicationSettings)
        {
            this.communicationSettings = (CommunicationSettings)communicationSettings;
        }

        public ILimitSwitchSettings getInternalLimitSwitchSettings()
        {
            return this.internalLimitSwitchSettings;
        }
        public void setInternalLimitSwitchSettings(ILimitSwitchSettings limitSwitchSettings)
        {
            this.internalLimitSwitchSettings = (LimitSwitchSettings)limitSwitchSettings;
        }

        public ILimitSwitchSettings getExternalLimitSwitchSettings()
        {
            return this.externalLimitSwitchSettings;
        }
        public void setExternalLimitSwitchSettings(ILimitSwitchSettings limitSwitchSettings)
        {
            this.externalLimitSwitchSettings = (LimitSwitchSettings)limitSwitchSettings;
        }

        public BaseOperationMode OperatingMode
        {
            get { return this.operatingMode; }
            set { this.operatingMode = value; }
        }

        public List<IOperation> getOperationsList()
        {
            // Returns a new list holding the same operation objects, so adding or removing entries
            // in it leaves this setting unchanged; gives null when Operations is null.
            List<IOperation> newOperationsList = null;
            if (Operations != null)
            {
                newOperationsList = new List<IOperation>();
                for (int i = 0; i < operationsList.Count; i++)
                {
                    newOperationsList.Add((IOperation)operationsList[i]);
                }
            }

            return newOperationsList;
        }
        public void setOperationsList(List<IOperation> liste)
        {
            // Refills the stored list in place, creating it first if null was assigned; each entry
            // must be an Operation or the cast throws.
            if (Operations == null)
            {
                Operations = new List<Operation>();
            }
            OperationsClear();
            for (int i = 0; i < liste.Count; i++)
            {
                Operations.Add((Operation)liste[i]);
            }
        }


        public bool InitFromFile
        {
            get { return this.initFromFile; }
            set { this.initFromFile = value; }
        }

        public DisplaySetting DisplaySettings
        {
            get { return this.displaySettings; }
            set { this.displaySettings = value; }
        }

        public CommissioningSettings CommissioningSettings
        {
            get { return this.commissioningSettings; }
            set { this.commissioningSettings = value; }
        }

        public CommunicationSettings CommunicationSettings
        {
            get { return this.communicationSettings; }
            set { this.communicationSettings = value; }
        }


        public LimitSwitchSettings InternalLimitSwitchSettings
        {
            get { return this.internalLimitSwitchSettings; }
            set { this.internalLimitSwitchSettings = value; }
        }

        public LimitSwitchSettings ExternalLimitSwitchSettings
        {
            get { return this.externalLimitSwitchSettings; }
            set { this.externalLimitSwitchSettings = value; }
        }

        /// <summary>
        /// The public getter and setter let XmlSerializer read the list and fill it when loading.
        /// </summary>
        public List<Operation> Operations
        {
            get { return this.operationsList; }
            set { this.operationsList = value; }
        }


        public void OperationsClear()
        {
            if (operationsList != null)
            {
                operationsList.Clear();
            }
        }

        public IOperation CreateOperation()
        {
            // The new operation gets its own fresh MotorSetting, not this one, and a relative
            // operation type as its default.
            Operation operation =
                  new Operation(new MotorSetting(),
                                                        new RelativeOperationType());
            operationsList.Add(operation);
            // Numbered after it is added, so the number is its index: with three operations
            // present, the new one gets 3. No code here recalculates numbers when the list changes
            // later.
            operation.NumberOfOperation = NumberOfOperation((IOperation)operation);
            return (IOperation)operation;
        }

        public string MotorVersion
        {
            get { return this.motorVersion; }
            set { this.motorVersion = value; }
        }

        //Funktion liefert Index in der Liste auf Basis der gegebenen Operation zurück
        private int NumberOfOperation(IOperation operation)
        {
            // Returns the first matching position, or -1 when the operation is not in the list.
            if (operationsList.Contains((Operation)operation))
            {
                return operationsList.IndexOf((Operation)operation);
            }
            else
            {
                return -1;
            }
        }

        public Operation OperationFromNumber(int number)
        {
            try
            {
                // Numbers out of range give null instead of throwing: with three operations, 0 to
                // 2 are found, while 3 or -1 give null.
                if (number >= 0 && number < operationsList.Count)
                {
                    return operationsList[number];
                }
                return null;
            }
            catch (IndexOutOfRangeException)
            {
                return null;
            }
        }


        public void EnsureLinksExist(MotorSettingsFile settingsFile)
        {
            foreach (Operation operation in operationsList)
            {
            }
        }

        public void EndInitFromFile()
        {
            // Call once loading is complete so InitFromFile no longer reports true.
            this.initFromFile = false;
        }
    }
}
