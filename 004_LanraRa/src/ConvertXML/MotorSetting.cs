/*
 * XML-serializable form of one motor's settings: address, type, interface, version, display,
 * commissioning and limit-switch settings, the chosen operating mode and its list of operations.
 * The XmlInclude attributes let XmlSerializer write and read each concrete mode behind the
 * BaseOperatingMode property. The initFromFile flag gates SetOperatingMode. Objects made by the
 * parameterless constructor ignore mode changes until EndInitFromFile is called, while the address
 * and copy constructors rebuild operations at once. The copy constructor converts an IMotorSetting
 * into this form and keeps only operations whose type the chosen mode allows.
 */
using System;

using System.Collections.Generic;
using LanraRa.Constants;
using LanraRa.Controllers;
using System.Xml.Serialization;
using LanraRa.ConfigFile;
using LanraRa.Settings;
using LanraRa.Base;
using LanraRa.Interface;
using LanraRa.OperatingModes;


namespace LanraRa.ConvertXML
{
    [XmlInclude(typeof(AnalogueJoystickOperationMode))]
    [XmlInclude(typeof(ClockDirectionOperatingMode))]
    [XmlInclude(typeof(AnaloguePositionOperationMode))]
    [XmlInclude(typeof(TorqueOperationMode))]
    [XmlInclude(typeof(AnalogueSpeedOperationMode))]
    [XmlInclude(typeof(FlagPositionOperatingMode))]
    [XmlInclude(typeof(PositionOperatingMode))]
    [XmlInclude(typeof(SpeedOperatingMode))]
    public class MotorSetting
    {
        /// <summary>
        /// True while settings come from a file; SetOperatingMode does nothing until
        /// EndInitFromFile clears it.
        /// </summary>
        private Boolean initFromFile;

        private int motorAddress;
        private String motorType;
        private String motorSchnittstelle;


        private DisplaySetting displaySettings;
        private CommissioningSettings commissioningSettings; 
        private LimitSwitchSettings internalLimitSwitchSettings;
        private LimitSwitchSettings externalLimitSwitchSettings;
        private BaseOperatingMode operatingMode;

        /// <summary>
        /// Each operation's NumberOfOperation is set from its index in this list when it is created
        /// or copied.
        /// </summary>
        private List<LanraRa.Controllers.Operation> operations;

        private List<MotorSetting> motorSettingsBuffer;

        private string motorVersion;

        /// <summary>
        /// XmlSerializer needs this parameterless constructor. Defaults come from the settings
        /// classes' static factories, and the mode starts as position mode with an empty operation
        /// list. initFromFile is left true, so no operations are generated.
        /// </summary>
        public MotorSetting()
        {
            this.displaySettings = DisplaySetting.createDisplaySettings;
            this.commissioningSettings = CommissioningSettings.createCommissioningSettings;
            this.internalLimitSwitchSettings = LimitSwitchSettings.createInternalLimitSwitchSettings;
            this.externalLimitSwitchSettings = LimitSwitchSettings.createExternalLimitSwitchSettings;

            this.operatingMode = new PositionOperatingMode(new LanraRa.Settings.MotorSetting());
            this.operations = new List<Controllers.Operation>();

            this.initFromFile = true;
        }

        /// <summary>
        /// Starts from the defaults and clears initFromFile, so a following SetOperatingMode call
        /// takes effect at once, which AddMotor relies on.
        /// </summary>
        public MotorSetting(int motorAddress)
            : this()
        {
            this.initFromFile = false;

            this.MotorAddress = motorAddress;
        }

        /// <summary>
        /// Erzeugt ein MotorSetting mit den Werten übergebener Interface-Instanz
        /// </summary>
        /// <param name="motorSettings">IMotorSetting</param>
        public MotorSetting(IMotorSetting motorSettings)
        {

            // Picks a fresh mode of exactly the same class as the source's mode, so subclasses do
            // not match. If no class matches, operatingMode stays null until SetOperatingMode
            // substitutes position mode.
            if (motorSettings.getOperatingMode().GetType() == typeof(LanraRa.OperatingModes.PositionOperatingMode))
            {
                this.operatingMode = new LanraRa.OperatingModes.PositionOperatingMode(new LanraRa.Settings.MotorSetting());
            }

            if (motorSettings.getOperatingMode().GetType() == typeof(LanraRa.OperatingModes.SpeedOperatingMode))
            {
                this.operatingMode = new LanraRa.OperatingModes.SpeedOperatingMode(new LanraRa.Settings.MotorSetting());
            }

            if (motorSettings.getOperatingMode().GetType() == typeof(LanraRa.OperatingModes.ClockDirectionOperatingMode))
            {
                this.operatingMode = new LanraRa.OperatingModes.ClockDirectionOperatingMode(new LanraRa.Settings.MotorSetting());
            }

            if (motorSettings.getOperatingMode().GetType() == typeof(LanraRa.OperatingModes.FlagPositionOperatingMode))
            {
                this.operatingMode = new LanraRa.OperatingModes.FlagPositionOperatingMode(new LanraRa.Settings.MotorSetting());
            }

            if (motorSettings.getOperatingMode().GetType() == typeof(LanraRa.OperatingModes.AnalogueJoystickOperationMode))
            {
                this.operatingMode = new LanraRa.OperatingModes.AnalogueJoystickOperationMode(new LanraRa.Settings.MotorSetting());
            }
            if (motorSettings.getOperatingMode().GetType() == typeof(LanraRa.OperatingModes.AnalogueSpeedOperationMode))
            {
                this.operatingMode = new LanraRa.OperatingModes.AnalogueSpeedOperationMode(new LanraRa.Settings.MotorSetting());
            }
            if (motorSettings.getOperatingMode().GetType() == typeof(LanraRa.OperatingModes.AnaloguePositionOperationMode))
            {
                this.operatingMode = new LanraRa.OperatingModes.AnaloguePositionOperationMode(new LanraRa.Settings.MotorSetting());
            }
            if (motorSettings.getOperatingMode().GetType() == typeof(LanraRa.OperatingModes.TorqueOperationMode))
            {
                this.operatingMode = new LanraRa.OperatingModes.TorqueOperationMode(new LanraRa.Settings.MotorSetting());
            }

            // This constructor does not chain to the parameterless one, so initFromFile is still
            // false here and SetOperatingMode does build the mode's default operations.
            // initFromFile is copied from the source only afterwards.
            this.operations = new List<Controllers.Operation>();
            SetOperatingMode(this.operatingMode);

            this.commissioningSettings = new CommissioningSettings(motorSettings.getCommissioningSettings());
            this.displaySettings = new DisplaySetting(motorSettings.getDisplaySettings());
            this.externalLimitSwitchSettings = new LimitSwitchSettings(motorSettings.getExternalLimitSwitchSettings());
            this.initFromFile = motorSettings.InitFromFile;
            this.internalLimitSwitchSettings = new LimitSwitchSettings(motorSettings.getInternalLimitSwitchSettings());
            this.motorAddress = motorSettings.MotorAddress;
            // The operation list is started anew, so the defaults built by SetOperatingMode are
            // replaced by copies of the source operations.
            this.operations = new List<Controllers.Operation>();
            List<IOperation> list = motorSettings.getOperations();
            for (int k = 0; k < list.Count; k++)
            {
                // Only entries whose runtime type is exactly Controllers.Operation are copied; any
                // other entry is skipped.
                if (list[k].GetType() == typeof(LanraRa.Controllers.Operation))
                {
                    LanraRa.Controllers.Operation e = new LanraRa.Controllers.Operation(new LanraRa.Settings.MotorSetting(),list[k].getOperationType());
                    e.setOperationType(list[k].getOperationType());
                    e.Break = list[k].Break;
                    e.ChangeDirection = list[k].ChangeDirection;
                    e.Direction = list[k].Direction;
                    e.MaximumFrequency = list[k].MaximumFrequency;
                    e.NextOperation = list[k].NextOperation;
                    e.NormalFrequency = list[k].NormalFrequency;
                    e.NumberOfNextOperation = list[k].NumberOfNextOperation;
                    e.NumberOfOperation = list[k].NumberOfOperation;
                    e.NumberOfPasses = list[k].NumberOfPasses;
                    e.Ramp = list[k].Ramp;
                    e.StartFrequency = list[k].StartFrequency;
                    e.Steps = list[k].Steps;
                    // A copy is kept only if the class of its operation type matches one of the
                    // mode's allowed types. For example, for flag position mode, copies of [flag
                    // position, speed] keep the first and drop the second.
                    foreach (BaseOperationType operationType in this.operatingMode.AllowedOperationTypes)
                    {
                        if (e.OperationType.GetType() == operationType.GetType())
                        {
                            this.operations.Add(e);
                        }
                    }
                    // Overwrites the copied number with the new index. In the example above, the
                    // flag position copy gets 0 and the dropped speed copy gets -1.
                    e.NumberOfOperation = this.NumberOfOperation(e);
                }
            }
        }
        

        public int MotorAddress
        {
            get { return this.motorAddress; }
            set { this.motorAddress = value; }
        }

        public String MotorType
        {
            get { return this.motorType; }
            set { this.motorType = value; }
        }

        public String MotorSchnittstelle
        {
            get { return this.motorSchnittstelle; }
            set { this.motorSchnittstelle = value; }
        }

        public Boolean InitFromFile{
            get{return this.initFromFile;}
            set {this.initFromFile = value;}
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

        public BaseOperatingMode OperatingMode
        {
            get { return this.operatingMode; }
            set { this.operatingMode = value; }
        }

        /// <summary>
        /// A null mode is replaced by position mode with a new setting. When initFromFile is false,
        /// the mode is stored (it must derive from BaseOperatingMode), regenerates operations in
        /// its own setting, and those are copied into this list. While initFromFile is true, the
        /// whole call is ignored and the mode is not stored.
        /// </summary>
        public void SetOperatingMode(IOperatingMode operatingMode)
        {
            if (operatingMode == null)
            {
                operatingMode = new LanraRa.OperatingModes.PositionOperatingMode(new LanraRa.Settings.MotorSetting());
            }

            if (operatingMode != null)
            {
                if (!this.initFromFile)
                {
                    this.OperatingMode = (BaseOperatingMode)operatingMode;

                    this.operations.Clear();
                    operatingMode.SetOperations();
                    setOperations(operatingMode.MotorSettings.getOperations());
                }
            }
        }

        /// <summary>
        /// Replaces the list contents with the given items, creating the list if it is null. Every
        /// item must be a Controllers.Operation because of the cast.
        /// </summary>
        public void setOperations(List<IOperation> liste)
        {
            if (this.Operations == null)
            {
                this.Operations = new List<Controllers.Operation>();
            }
            
            this.Operations.Clear();

            for (int i = 0; i < liste.Count; i++)
            {
                this.Operations.Add((LanraRa.Controllers.Operation)liste[i]);
            }
        }

        public List<LanraRa.Controllers.Operation> Operations
        {
            get { return this.operations; }
            set { this.operations = value; }
        }

        public void OperationClear()
        {
            this.operations.Clear();
        }

        /// <summary>
        /// Each new operation gets its own new LanraRa.Settings.MotorSetting, is appended and is
        /// numbered by its index. Appended to a list of three, it gets 3.
        /// </summary>
        public IOperation CreateOperation(IOperationType operationType)
        {
            LanraRa.Controllers.Operation operation = new LanraRa.Controllers.Operation(new LanraRa.Settings.MotorSetting(), operationType);
            this.operations.Add(operation);
            operation.NumberOfOperation = NumberOfOperation(operation);
            return operation;
        }

        /// <summary>
        /// Buffer to reset the MotorSetting after the Commissioning
        /// </summary>
        public List<MotorSetting> MotorSettingsBuffer
        {
            // No constructor creates this list, so it stays null until assigned;
            // getMotorSettingsFile checks for null.
            get { return this.motorSettingsBuffer; }
            set { this.motorSettingsBuffer = value; }
        }

        public string MotorVersion
        {
            get { return motorVersion; }
            set { this.motorVersion = value; }
        }

        /// <summary>
        /// gibt die nummer der übergebenen operation in der operationsliste zurück
        /// </summary>
        /// <param name="operation"></param>
        /// <returns></returns>
        private int NumberOfOperation(IOperation operation)
        {
            // Returns -1 for an operation that is not in the list, which the copy constructor uses
            // for copies it did not keep.
            if (this.operations.Contains((LanraRa.Controllers.Operation)operation))
            {
                return this.operations.IndexOf((LanraRa.Controllers.Operation)operation);
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// gibt die operation des übergebenen indexes zurück. wenn index &lt; 0 oder ausserhalb der liste dann null
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public IOperation OperationFromNumber(int number)
        {
            try
            {
                if (number >= 0 && number < this.operations.Count)
                {
                    return this.operations[number];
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
        /// Die Methode soll alle Links und Operation Instanzen auf jeder Ebene wiederherstellen,
        /// da eine Serialisierung momentan noch nicht möglich ist.
        /// </summary>
        /// <param name="settingsFile"></param>
        public void EnsureLinksExist(SettingsFile settingsFile)
        {
            // Every operation restores its links against a newly created
            // LanraRa.Settings.MotorSetting, not against this object.
            foreach (LanraRa.Controllers.Operation item in this.operations)
            {
                item.EnsureLinksExist(new LanraRa.Settings.MotorSetting());
            }
        }


        /// <summary>
        /// Ends the loading phase so later SetOperatingMode calls rebuild operations;
        /// SettingsFile.EndInitFromFile calls this for every motor.
        /// </summary>
        public void EndInitFromFile()
        {
            this.initFromFile = false;
        }
    }
}
