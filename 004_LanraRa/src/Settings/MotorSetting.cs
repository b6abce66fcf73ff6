/*
 * Holds the complete configuration of one motor: controller, motor type, closed loop, display,
 * commissioning, communication and limit switch sub-settings, plus an ordered list of operations.
 * Each operation's number equals its index in operationsList, assigned right after it is appended,
 * and OperationFromNumber relies on this to find operations. The parameterless constructor builds
 * defaults and marks the object as initialised from a file. A second constructor takes an address
 * and creates 32 operations, and a third copies any IMotorSetting. The interface getters and
 * setters work on the same fields as the typed properties.
 */
using System;
using System.Collections.Generic;
using LanraRa.Controllers;
using LanraRa.Interface;
using LanraRa.OperatingModes;
using LanraRa.Settings;
using System.Xml.Serialization;
using Command.Constants;
using OperationMode = LanraRa.OperatingModes.OperationMode;

namespace LanraRa.Settings
{
    /// <summary>
    /// Makes XmlSerializer aware of the OperationMode type when serialising this class.
    /// </summary>
    [XmlInclude(typeof(OperationMode))]
    public class MotorSetting : IMotorSetting
    {
        /// <summary>
        /// Builds every sub-setting from the static create* members and starts with an empty
        /// operation list. The step mode is copied from the display settings into the commissioning
        /// settings so both start equal. initFromFile is set to true until EndInitFromFile or
        /// another constructor clears it.
        /// </summary>
        public MotorSetting()
        {
            closedLoopOlaSetting = ClosedLoopOlaSetting.createClosedLoopOlaSetting;
            motorTypeSetting = LanraRa.Settings.MotorTypeSetting.createMotorTypeSetting;
            controllerSetting = LanraRa.Settings.ControllerSetting.createControllerSetting;
            displaySettings = DisplaySetting.createDisplaySettings;
            commissioningSettings = LanraRa.Settings.CommissioningSettings.createCommissioningSettings;
            internalLimitSwitchSettings = LanraRa.Settings.LimitSwitchSettings.createInternalLimitSwitchSettings;
            externalLimitSwitchSettings = LanraRa.Settings.LimitSwitchSettings.createExternalLimitSwitchSettings;
            communicationSettings = LanraRa.Settings.CommunicationSettings.createCommunicationSettings;
            closedLoopSetting = LanraRa.Settings.ClosedLoopSetting.createClosedLoopSetting;

            operationsList = new List<Operation>();

            commissioningSettings.StepMode = displaySettings.StepMode;
            initFromFile = true;            
        }

        /// <summary>
        /// Creates a MotorSetting with the motor's address and 32 new operations.
        /// </summary>
        /// <param name="motorAddress"></param>
        public MotorSetting(int motorAddress) : this()
        {
            // Chaining to this() already set initFromFile to true, so it is reset here for an
            // object created for an address.
            initFromFile = false;
            MotorAddress = motorAddress;
            // Each CreateOperation call numbers the new operation with its index, so the 32
            // operations get numbers 0 through 31.
            for (int i = 0; i < 32; i++)
            {
                this.CreateOperation();
            }
        }

        /// <summary>
        /// Creates a MotorSetting as a copy of an IMotorSetting.
        /// </summary>
        /// <param name="motorSettings"></param>
        public MotorSetting(IMotorSetting motorSettings)
        {
            // Does not chain to this(). Each sub-setting is instead a new object, built by its
            // class's constructor from the value the source's getter returns.
            controllerSetting = new ControllerSetting(motorSettings.getControllerSetting());
            motorTypeSetting = new MotorTypeSetting(motorSettings.getMotorTypeSetting());
            commissioningSettings = new CommissioningSettings(motorSettings.getCommissioningSettings());
            closedLoopSetting = new ClosedLoopSetting(motorSettings.getClosedLoopSetting());
            closedLoopOlaSetting = new ClosedLoopOlaSetting(motorSettings.getClosedLoopOlaSetting());
            displaySettings = new DisplaySetting(motorSettings.getDisplaySettings());
            // Step mode flows from display to commissioning and reverse clearance from
            // commissioning to display, so the two objects agree on both after copying.
            commissioningSettings.StepMode = displaySettings.StepMode;
            displaySettings.ReverseClearance = commissioningSettings.ReverseClearance;
            externalLimitSwitchSettings = new LimitSwitchSettings(motorSettings.getExternalLimitSwitchSettings());
            this.initFromFile = motorSettings.InitFromFile;
            internalLimitSwitchSettings = new LimitSwitchSettings(motorSettings.getInternalLimitSwitchSettings());
            motorAddress = motorSettings.MotorAddress;
            communicationSettings = new CommunicationSettings(motorSettings.getCommunicationSettings());

            operationsList = new List<Operation>();
            List<IOperation> inputOperations = motorSettings.getOperationsList();
            // Only elements whose runtime type is exactly Operation are copied; subclasses and
            // other IOperation implementations are skipped. Each copy is numbered with its index
            // after it is added, so skipped elements leave no gaps: a source of [Operation, other,
            // Operation] yields numbers 0 and 1.
            for (int i = 0; i < inputOperations.Count; i++)    //alle OP
            {
                if (inputOperations[i].GetType() == typeof(Operation))
                {
                    Operation tempOperation = new Operation(this, inputOperations[i]);
                    this.operationsList.Add(tempOperation);

                    tempOperation.NumberOfOperation = this.NumberOfOperation(tempOperation);
                }
            }
        }
        
        /// <summary>
        /// True while the object counts as being built from a file; the parameterless constructor
        /// sets it and EndInitFromFile clears it.
        /// </summary>
        private bool initFromFile;

        private ClosedLoopOlaSetting closedLoopOlaSetting;

        private int motorAddress;

        private ClosedLoopSetting closedLoopSetting;

        private MotorTypeSetting motorTypeSetting;

        private ControllerSetting controllerSetting;

        private OperationMode operatingMode;

        private DisplaySetting displaySettings;

        private LanraRa.Settings.CommissioningSettings commissioningSettings;

        private LanraRa.Settings.CommunicationSettings communicationSettings;

        private LanraRa.Settings.LimitSwitchSettings internalLimitSwitchSettings;

        private LanraRa.Settings.LimitSwitchSettings externalLimitSwitchSettings;


        /// <summary>
        /// Ordered operations; an operation's position in this list is the value given to its
        /// NumberOfOperation when it was added.
        /// </summary>
        private List<Operation> operationsList;

        public int MotorAddress
        {
            get { return motorAddress; }
            set { motorAddress = value; }
        }

        #region IMotorSettings Members

        public IClosedLoopSetting getClosedLoopSetting()
        {
            return closedLoopSetting;
        }

        /// <summary>
        /// The cast accepts only ClosedLoopSetting instances or null; any other IClosedLoopSetting
        /// implementation throws InvalidCastException. The other interface setters below cast the
        /// same way to their concrete classes.
        /// </summary>
        public void setClosedLoopSetting(IClosedLoopSetting closedLoopSetting)
        {
            this.closedLoopSetting = (ClosedLoopSetting)closedLoopSetting;
        }

        public IClosedLoopOlaSetting getClosedLoopOlaSetting()
        {
            return closedLoopOlaSetting;
        }

        public void setClosedLoopOlaSetting(IClosedLoopOlaSetting closedLoopOlaSetting)
        {
            this.closedLoopOlaSetting = (ClosedLoopOlaSetting)closedLoopOlaSetting;
        }

        /// <summary>
        /// Yields null while ControllerSetting.ClosedLoop is false, even though the field may still
        /// hold a setting. getClosedLoopSetting returns the field regardless, and the setter always
        /// stores the value.
        /// </summary>
        public ClosedLoopSetting ClosedLoopSetting
        {
            get 
            {
                if (ControllerSetting.ClosedLoop)
                {
                    return closedLoopSetting;
                }
                else
                {
                    return null;
                }
            }
            set { closedLoopSetting = value; }
        }

        public IMotorTypeSetting getMotorTypeSetting()
        {
            return motorTypeSetting;
        }

        public void setMotorTypeSetting(IMotorTypeSetting motorTypeSetting)
        {
            this.motorTypeSetting = (MotorTypeSetting)motorTypeSetting;
        }

        public MotorTypeSetting MotorTypeSetting
        {
            get { return motorTypeSetting; }
            set { motorTypeSetting = value; }
        }

        public IControllerSetting getControllerSetting()
        {
            return controllerSetting;
        }

        public void setControllerSetting(IControllerSetting controllerSetting)
        {
            this.controllerSetting = (ControllerSetting)controllerSetting;
        }

        public ControllerSetting ControllerSetting
        {
            get { return controllerSetting; }
            set { controllerSetting = value; }
        }

        public IDisplaySetting getDisplaySettings()
        {
            return displaySettings;
        }

        public void setDisplaySettings(IDisplaySetting displaySettings)
        {
            this.displaySettings = (DisplaySetting)displaySettings;
        }

        public ICommissioningSettings getCommissioningSettings()
        {
            return commissioningSettings;
        }

        public void setCommissioningSettings(ICommissioningSettings commissioningSettings)
        {
            this.commissioningSettings = (CommissioningSettings)commissioningSettings;
        }

        public ICommunicationSettings getCommunicationSettings()
        {
            return communicationSettings;
        }

        public void setCommunicationSettings(ICommunicationSettings communicationSettings)
        {
            this.communicationSettings = (CommunicationSettings)communicationSettings;
        }

        public ILimitSwitchSettings getInternalLimitSwitchSettings()
        {
            return internalLimitSwitchSettings;
        }

        public void setInternalLimitSwitchSettings(ILimitSwitchSettings limitSwitchSettings)
        {
            this.internalLimitSwitchSettings = (LimitSwitchSettings)limitSwitchSettings;
        }

        public ILimitSwitchSettings getExternalLimitSwitchSettings()
        {
            return externalLimitSwitchSettings;
        }

        public void setExternalLimitSwitchSettings(ILimitSwitchSettings limitSwitchSettings)
        {
            this.externalLimitSwitchSettings = (LimitSwitchSettings)limitSwitchSettings;
        }

        public OperationMode OperatingMode
        {
            get { return operatingMode; }
            set { operatingMode = value; }
        }

        /// <summary>
        /// Returns a new list holding the same Operation objects, so adding or removing entries
        /// there does not change this setting, but editing an element does; returns null when
        /// operationsList is null.
        /// </summary>
        public List<IOperation> getOperationsList()
        {
            List<IOperation> returnValue = null;
            if (this.OperationsList != null)
            {

                returnValue = new List<IOperation>();

                for (int i = 0; i < this.operationsList.Count; i++)
                {
                    returnValue.Add(this.operationsList[i]);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Replaces the contents in place: the existing list is emptied and refilled in the given
        /// order. Each element is cast to Operation, so a different IOperation type throws
        /// InvalidCastException after the earlier elements were already added. A list from
        /// getOperationsList is separate, so clearing first does not empty it.
        /// </summary>
        public void setOperationsList(List<IOperation> liste)
        {
            if (this.OperationsList == null)
            {
                this.OperationsList = new List<Operation>();
            }

            
            this.OperationsClear();
            for (int i = 0; i < liste.Count; i++)
            {

                this.OperationsList.Add((Operation)liste[i]);
            }
              
        }

        #endregion

        public bool InitFromFile
        {
            get { return initFromFile; }
            set { initFromFile = value; }
        }

        public DisplaySetting DisplaySettings
        {
            get { return displaySettings; }
            set { displaySettings = value; }
        }

        public CommissioningSettings CommissioningSettings
        {
            get { return commissioningSettings; }
            set { commissioningSettings = value; }
        }

        public CommunicationSettings CommunicationSettings
        {
            get { return communicationSettings; }
            set { communicationSettings = value;}
        }

        public LimitSwitchSettings InternalLimitSwitchSettings
        {
            get { return internalLimitSwitchSettings; }
            set { internalLimitSwitchSettings = value; }
        }

        public LimitSwitchSettings ExternalLimitSwitchSettings
        {
            get { return externalLimitSwitchSettings; }
            set
            {
                externalLimitSwitchSettings = value;
                // Only behaviours whose byte array converts to a number below 500 are replaced by
                // the entry that ExternalNormalRunBehaviors finds for their text; values of 500 or
                // more are kept as given. The field refers to the same object as value, so the
                // replacement also changes the caller's object.
                if (IntToCharByteArray.ByteArrayToInt(value.NormalRunBehavior.Behaviors) < 500)
                {
                    externalLimitSwitchSettings.NormalRunBehavior = ExternalNormalRunBehaviors.getNormalRunBehaviors(value.NormalRunBehavior.ToString());
                }
                // The reference-run behaviour follows the same below-500 rule through
                // ExternalReferenceRunBehaviors.
                if (IntToCharByteArray.ByteArrayToInt(value.ReferenceRunBehavior.Behaviors) < 500)
                {
                    externalLimitSwitchSettings.ReferenceRunBehavior = ExternalReferenceRunBehaviors.getReferenceRunBehaviors(value.ReferenceRunBehavior.ToString());
                }
            }
        }

        public List<Operation> OperationsList
        {
            get { return operationsList; }
            set { operationsList = value; }
        }

        /// <summary>
        /// Empties the existing list without replacing it, so a null list stays null and any holder
        /// of the same list sees it emptied.
        /// </summary>
        public void OperationsClear()
        {
            if(operationsList != null)
                operationsList.Clear();
        }

        /// <summary>
        /// Appends an operation with a fresh OperationMode and numbers it with its index: with
        /// three operations already present, the new one gets number 3. operationsList must not be
        /// null here.
        /// </summary>
        public IOperation CreateOperation()
        {
            Operation tempOperation = new Operation(this, (IOperationMode)new OperationMode());
            operationsList.Add(tempOperation);

            tempOperation.NumberOfOperation = NumberOfOperation(tempOperation);

            return tempOperation;
        }

        /// <summary>
        /// Returns the first index of the operation in operationsList, or -1 when it is not
        /// present.
        /// </summary>
        private int NumberOfOperation(IOperation operation)
        {
            if (operationsList.Contains((Operation)operation))
            {
                return operationsList.IndexOf((Operation)operation);
            }
            else
            {
                return -1;
            }
        }

        public IOperation OperationFromNumber(int number)
        {
            try
            {
                // -1, the not-found number from NumberOfOperation, yields null, as does any number
                // at or beyond Count: with 32 operations, 31 returns the last one and 32 returns
                // null.
                if (number != -1 && number < operationsList.Count)
                {
                    return (IOperation)operationsList[number];
                }
                else
                {
                    return null;
                }
            }
            catch (IndexOutOfRangeException)
            {
                return null;
            }
        }

        /// <summary>
        /// Assures that all links (e.g. digital input) exist and sets the correct values without error
        /// </summary>
        /// <param name="settingsFile"></param>
        public void EnsureLinksExist(IMotorSettingsFile settingsFile)
        {
            // Each operation checks its own links against this setting, in list order.
            foreach (Operation operation in operationsList)
            {
                operation.EnsureLinksExist(this);
            }
        }

        /// <summary>
        /// Method to cancel the state of initializing an object from a file
        /// </summary>
        public void EndInitFromFile()
        {
            // Only the flag changes; no other state is touched.
            initFromFile = false;
        }
    }
}
