/*
 * Holds settings in the OldVersion layout, made of one serial port configuration and a list of
 * per-motor settings, and converts them into a current MotorSettingsFile. Motors are found by
 * address with a linear scan, and motor names are built and parsed as "Motor " followed by the
 * address. getMotorSettingsFile drives the conversion through createNewMotorSetting. For each
 * motor, that method copies the setting sections and creates one new operation per old operation.
 * It then copies each operation's values through convertOperation and maps the motor's old
 * operation mode, together with each operation's type code, to a new operation type using the
 * convert*OperationType helpers.
 */
using System.Collections.Generic;
using Command.Setting;
using System.Xml.Serialization;
using LanraRa.ConfigFile;
using LanraRa.Controllers;
using LanraRa.Interface;
using LanraRa.OperationTypes;
using LanraRa.Settings;
using LanraRa.RampType;
using LanraRa.ConvertXML.OperationMode;
using Command.Constants;
using LanraRa.Base;

namespace LanraRa.ConvertXML.OldVersion
{
    public class SettingsFile
    {
        private SerialPortSettings serialPortSettings;
        /// <summary>
        /// Motors in insertion order. Address uniqueness is kept only by AddMotor; the
        /// MotorSettings setter can replace the whole list.
        /// </summary>
        private List<MotorSetting> motorSettings = null;

        #region constructor + init

        public SettingsFile()
        {
            this.serialPortSettings = new SerialPortSettings();
            this.motorSettings = new List<MotorSetting>();
        }

        public SerialPortSettings SerialPortSettings
        {
            set { this.serialPortSettings = value; }
            get { return this.serialPortSettings; }
        }

        public List<MotorSetting> MotorSettings
        {
            set { this.motorSettings = value; }
            get { return this.motorSettings; }
        }


        #endregion constructor + init

        #region Methods

        /// <summary>
        /// Linear search returning the first motor with the address, or null. If addresses repeat,
        /// the later entries are never found.
        /// </summary>
        public MotorSetting this[int motorAddress]
        {
            get
            {
                foreach (MotorSetting setting in this.motorSettings)
                {
                    if (setting.MotorAddress.Equals(motorAddress))
                    {
                        return setting;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Gives each motor a link to this file. It is needed after MotorSettings is assigned,
        /// because AddMotor links only the motors it creates.
        /// </summary>
        public void EnsureLinksExist()
        {
            foreach (MotorSetting setting in this.motorSettings)
            {
                setting.EnsureLinksExist(this);
            }
        }

        public bool MotorExists(int motorAddress)
        {

            if (null != this[motorAddress])
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Does nothing for an address that is already present. A new motor gets
        /// SetOperationMode(null) and is linked to this file after it is added to the list.
        /// </summary>
        public void AddMotor(int motorAddress)
        {

            if (!MotorExists(motorAddress))
            {
                MotorSetting motorSetting = new MotorSetting(motorAddress);
                motorSetting.SetOperationMode(null);
                this.motorSettings.Add(motorSetting);
                motorSetting.EnsureLinksExist(this);
            }
        }

        /// <summary>
        /// Matching uses the list's Equals-based lookup; a motor that is not in the list is
        /// ignored.
        /// </summary>
        public void RemoveMotor(MotorSetting motorSetting)
        {
            if (this.motorSettings.Contains(motorSetting))
            {
                this.motorSettings.Remove(motorSetting);
            }
        }

        /// <summary>
        /// Removes only the first motor with this address.
        /// </summary>
        public void RemoveMotor(int motorAddress)
        {
            if (MotorExists(motorAddress))
            {
                this.motorSettings.Remove(this[motorAddress]);
            }
        }

        public IList<string> GetMotorList()
        {
            IList<string> motorList = new List<string>();
            foreach (MotorSetting setting in this.motorSettings)
            {
                motorList.Add(GetMotorName(setting.MotorAddress));
            }
            return motorList;
        }

        public string GetMotorName(int motorAddress)
        {
            return "Motor " + motorAddress;
        }

        /// <summary>
        /// Reverse of GetMotorName: "Motor 3" gives 3. Text that does not reduce to an integer
        /// throws FormatException.
        /// </summary>
        public int GetMotorAddress(string motorName)
        {
            return int.Parse(motorName.Replace("Motor ", ""));
        }

        #endregion Methods


        #region MethodsConvertXML


        /// <summary>
        /// The serial port settings are copied into the new file once; each motor is then converted
        /// in list order and appended.
        /// </summary>
        public MotorSettingsFile getMotorSettingsFile()
        {
            MotorSettingsFile settingsFile = new MotorSettingsFile();
            settingsFile.setSerialPortSettings(this.SerialPortSettings);
            foreach (MotorSetting setting in motorSettings)
            {
                LanraRa.Settings.MotorSetting newSetting = createNewMotorSetting(setting);
                settingsFile.MotorSettings.Add(newSetting);
            }
            return settingsFile;
        }

        /// <summary>
        /// Forwards the end-of-load step to every motor.
        /// </summary>
        public void EndInitFromFile()
        {
            foreach (MotorSetting setting in motorSettings)
            {
                setting.EndInitFromFile();
            }
        }


        /// <summary>
        /// Compares the integer forms of the byte codes. Relative, Absolute and the internal and
        /// external reference travels are recognized; any other code yields null.
        /// </summary>
        public IOperationType convertPositionOperationType(IOperationType operationType)
        {
            IOperationType newType = null;
            int operationTypeBit = IntToCharByteArray.ByteArrayToInt(operationType.OperationType());
            if (IntToCharByteArray.ByteArrayToInt(PositionType.Relative) == operationTypeBit)
            {
                newType = new RelativeOperationType();
            }
            else if (IntToCharByteArray.ByteArrayToInt(PositionType.Absolute) == operationTypeBit)
            {
                newType = new AbsoluteOperationType();
            }
            else if (IntToCharByteArray.ByteArrayToInt(PositionType.InternalReferenceTravel) == operationTypeBit)
            {
                newType = new ReferenceRunInternalOperationType();
            }
            else if (IntToCharByteArray.ByteArrayToInt(PositionType.ExternalReferenceTravel) == operationTypeBit)
            {
                newType = new ReferenceRunExternalOperationType();
            }
            return newType;
        }

        /// <summary>
        /// Same scheme for flag position: FlagPosition and the two reference travels are
        /// recognized, and other codes give null.
        /// </summary>
        public IOperationType convertFlagPositionOperationType(IOperationType operationType)
        {
            IOperationType newType = null;
            int operationTypeBit = IntToCharByteArray.ByteArrayToInt(operationType.OperationType());
            if (IntToCharByteArray.ByteArrayToInt(PositionType.FlagPosition) == operationTypeBit)
            {
                newType = new FlagPositionOperationType();
            }
            else if (IntToCharByteArray.ByteArrayToInt(PositionType.InternalReferenceTravel) == operationTypeBit)
            {
                newType = new ReferenceRunInternalOperationType();
            }
            else if (IntToCharByteArray.ByteArrayToInt(PositionType.ExternalReferenceTravel) == operationTypeBit)
            {
                newType = new ReferenceRunExternalOperationType();
            }
            return newType;
        }

        /// <summary>
        /// Maps left and right clock direction and uses the clock-specific reference travel
        /// classes; other codes give null.
        /// </summary>
        public IOperationType convertClockDirektionOperationType(IOperationType operationType)
        {
            IOperationType newType = null;
            int operationTypeBit = IntToCharByteArray.ByteArrayToInt(operationType.OperationType());
            if (IntToCharByteArray.ByteArrayToInt(PositionType.ClockDirectionLeft) == operationTypeBit)
            {
                newType = new ClockDirectionLeftOperationType();
            }
            else if (IntToCharByteArray.ByteArrayToInt(PositionType.ClockDirectionRight) == operationTypeBit)
            {
                newType = new ClockDirectionRightOperationType();
            }
            else if (IntToCharByteArray.ByteArrayToInt(PositionType.InternalReferenceTravel) == operationTypeBit)
            {
                newType = new ClockReferenceRunInternalOperationType();
            }
            else if (IntToCharByteArray.ByteArrayToInt(PositionType.ExternalReferenceTravel) == operationTypeBit)
            {
                newType = new ClockReferenceRunExternalOperationType();
            }
            return newType;
        }

        /// <summary>
        /// The mode's type code selects the branch. Position, FlagPosition and ClockDirection also
        /// depend on the operation's own type code, while Speed, the three analogue modes and
        /// TorqueMode map to one fixed class each. An unknown mode yields null.
        /// </summary>
        public IOperationType convertOperationModeToType(BaseOperationMode operationMode, IOperationType operationType, RampTypeValue rampType)
        {
            IOperationType newOperationType = null;
            int types = IntToCharByteArray.ByteArrayToInt(operationMode.OperationModeType);
            if (types == IntToCharByteArray.ByteArrayToInt(OperationModeType.Position)) { newOperationType = convertPositionOperationType(operationType); }
            else if (types == IntToCharByteArray.ByteArrayToInt(OperationModeType.Speed)) { newOperationType = new SpeedOperationType(); }
            else if (types == IntToCharByteArray.ByteArrayToInt(OperationModeType.FlagPosition)) { newOperationType = convertFlagPositionOperationType(operationType); }
            else if (types == IntToCharByteArray.ByteArrayToInt(OperationModeType.ClockDirection)) { newOperationType = convertClockDirektionOperationType(operationType); }
            else if (types == IntToCharByteArray.ByteArrayToInt(OperationModeType.AnalogueJoystick)) { newOperationType = new AnalogueJoystickOperationType(); }
            else if (types == IntToCharByteArray.ByteArrayToInt(OperationModeType.AnaloguePosition)) { newOperationType = new AnaloguePositionOperationType(); }
            else if (types == IntToCharByteArray.ByteArrayToInt(OperationModeType.AnalogueSpeedDirection)) { newOperationType = new AnalogueSpeedOperationType(); }
            else if (types == IntToCharByteArray.ByteArrayToInt(OperationModeType.TorqueMode)) { newOperationType = new TorqueOperationType(); }
            return newOperationType;
        }

        /// <summary>
        /// Copies the listed values into newOperation in place and returns the same object.
        /// Operation mode and operation type are set by the caller.
        /// </summary>
        public LanraRa.Controllers.Operation convertOperation(LanraRa.Controllers.Operation newOperation, ConvertXML.OperationMode.Operation oldOperation)
        {
            newOperation.Break = oldOperation.Break;
            newOperation.ChangeDirection = oldOperation.ChangeDirection;
            // ältere Sätze ohne Richtung behalten die des neuen Satzes
            newOperation.Direction = oldOperation.Direction ?? newOperation.Direction;

            newOperation.MaximumFrequency = oldOperation.MaximumFrequency;
            newOperation.NormalFrequency = oldOperation.NormalFrequency;
            newOperation.NumberOfNextOperation = oldOperation.NumberOfNextOperation;
            newOperation.NumberOfOperation = oldOperation.NumberOfOperation;
            newOperation.NumberOfPasses = oldOperation.NumberOfPasses;
            newOperation.Ramp = oldOperation.Ramp;

            newOperation.StartFrequency = oldOperation.StartFrequency;
            newOperation.Steps = oldOperation.Steps;

            newOperation.GearReduction = oldOperation.GearReduction;
            newOperation.GearReductionEnable = oldOperation.GearReductionEnable;
            return newOperation;
        }

        /// <summary>
        /// Returns null when oldSetting is null.
        /// </summary>
        public LanraRa.Settings.MotorSetting createNewMotorSetting(MotorSetting oldSetting)
        {
            LanraRa.Settings.MotorSetting newSetting = null;
            if (oldSetting != null)
            {
                newSetting = new LanraRa.Settings.MotorSetting();
                // StepMode and ReverseClearance are then taken from the old display settings, not
                // from the old commissioning section.
                newSetting.CommissioningSettings = oldSetting.CommissioningSettings;
                newSetting.CommissioningSettings.StepMode = oldSetting.DisplaySettings.StepMode;
                newSetting.CommissioningSettings.ReverseClearance = oldSetting.DisplaySettings.ReverseClearance;
                newSetting.DisplaySettings = oldSetting.DisplaySettings;
                newSetting.InternalLimitSwitchSettings = oldSetting.InternalLimitSwitchSettings;
                newSetting.ExternalLimitSwitchSettings = oldSetting.ExternalLimitSwitchSettings;
                // Creates one new operation per old operation so that both lists can be walked by
                // the same index below.
                for (int i = 0; i < oldSetting.Operations.Count; i++)
                {
                    newSetting.CreateOperation();
                }


                for (int i = 0; i < newSetting.OperationsList.Count; i++)
                {
                    newSetting.OperationsList[i] = convertOperation(newSetting.OperationsList[i], oldSetting.Operations[i]);
                    // der alte Betriebsmodus lässt sich im neuen Format nicht speichern, wie beim 0.51-Format bekommt jeder Satz den neuen
                    ((IOperation)newSetting.OperationsList[i]).setOperationMode(new LanraRa.OperatingModes.OperationMode());
                    // The mode comes from the motor, while the type code and ramp come from the
                    // operation. When no mapping matches, the operation keeps the type it already
                    // has.
                    IOperationType operationType = convertOperationModeToType(oldSetting.OperatingMode, oldSetting.Operations[i].OperationType, oldSetting.Operations[i].RampType);
                    ((IOperation)newSetting.OperationsList[i]).setOperationType(operationType ?? newSetting.OperationsList[i].getOperationType());

                }

                // Every motor gets the file-wide serial port settings.
                newSetting.CommunicationSettings.setSerialPortSetting(this.SerialPortSettings);
                newSetting.MotorAddress = oldSetting.MotorAddress;
                // The controller fields come from MotorType, MotorSchnittstelle and MotorVersion.
                newSetting.ControllerSetting.ControllerType = oldSetting.MotorType;
                newSetting.ControllerSetting.Schnittstelle = oldSetting.MotorSchnittstelle;
                newSetting.ControllerSetting.VersionDate = oldSetting.MotorVersion;
                // These fields are set to fixed values rather than copied: a maximum motor current
                // of 7.0 and an empty Name and Type.
                newSetting.ControllerSetting.MaxMotorCurrent = 7.0;
                newSetting.ControllerSetting.Name = "";
                newSetting.ControllerSetting.Type = "";

            }
            return newSetting;
        }
        #endregion MethodsConvertXML
    }
}
