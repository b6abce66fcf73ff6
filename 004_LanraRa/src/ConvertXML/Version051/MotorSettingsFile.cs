/*
 * Converts motor configuration held in the version 051 layout into the current
 * LanraRa.ConfigFile.MotorSettingsFile. The class keeps one serial port setting shared by all
 * motors and a list of per-motor settings, looked up by motor address with a linear scan.
 * getMotorSettingsFile walks that list and builds each new motor through createNewMotorSetting.
 * That method copies the settings groups, creates 32 operations and fills each one through
 * convertOperation and convertOperationModeToType. convertOperationModeToType picks an operation
 * type from the motor's operating mode and the old operation's type code, then picks a ramp type
 * from the new operation type and the old ramp code.
 */
namespace LanraRa.ConvertXML.Version051
{
    using Command.Constants;
    using Command.Setting;
    using Controllers;
    using LanraRa.ConfigFile;
    using OperatingModes;
    using OperationTypes;
    using RampType;
    using Settings;
    using System.Collections.Generic;
    /// <summary>
    /// Holds the loaded version 051 data, adds and removes motors by address, and maps motor names
    /// to addresses and back.
    /// </summary>
    public class MotorSettingsFile
    {
        /// <summary>
        /// One serial port setting for the whole file; createNewMotorSetting hands it to every
        /// converted motor's communication settings.
        /// </summary>
        private Command.Setting.SerialPortSettings serialPortSettings;
        /// <summary>
        /// Motors in insertion order; GetMotorList and the conversion keep this order.
        /// </summary>
        private List<MotorSetting> motorSettings;           
        /// <summary>
        /// Both members start non-null, so the indexer and the loops work on a new file without
        /// further setup.
        /// </summary>
        public MotorSettingsFile()
        {
            this.serialPortSettings = new Command.Setting.SerialPortSettings();            
            this.motorSettings = new List<MotorSetting>();
        }
        public Command.Setting.SerialPortSettings SerialPortSettings
        {
            get { return serialPortSettings; }
            set { serialPortSettings = value; }
        }
        public List<MotorSetting> MotorSettings
        {
            get { return motorSettings; }
            set { motorSettings = value; }
        }

        /// <summary>
        /// Linear scan that returns the first motor whose address matches, or null when none does;
        /// if the MotorSettings setter brings in duplicate addresses, only the first can be
        /// reached.
        /// </summary>
        public MotorSetting this[int motorAddress]
        {
	        get
            {
                MotorSetting retVal;
                foreach (MotorSetting tmp in motorSettings)
                {
                    if (tmp.MotorAddress.Equals(motorAddress))
                    {
                        retVal = tmp;
                        return retVal;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Passes this file to each motor so it can link itself to the file.
        /// </summary>
        public void EnsureLinksExist()
        {
            foreach (MotorSetting tmp in motorSettings)
            {
                tmp.EnsureLinksExist(this);
            }
        }

        /// <summary>
        /// Goes through the indexer, so its cost grows with the number of motors.
        /// </summary>
        public bool MotorExists(int motorAddress)
        {
            if (this[motorAddress] != null) return true;
            return false;
        }

        /// <summary>
        /// A motor whose address is already in the list is ignored, so addresses added here stay
        /// unique.
        /// </summary>
        public void AddMotor(int motorAddress)
        {
            if (!MotorExists(motorAddress))
            {
                MotorSetting tmp = new MotorSetting(motorAddress);
                // The new motor starts with no operating mode; convertOperationModeToType reads
                // that mode directly, so it has to be set before the motor is converted.
                tmp.OperatingMode = null;
                motorSettings.Add(tmp);
                // Runs after the Add, so the motor is already in the list of the file it receives.
                tmp.EnsureLinksExist(this);
            }
        }

        /// <summary>
        /// Does nothing when the given object is not in the list.
        /// </summary>
        public void RemoveMotor(MotorSetting motorSetting)
        {
            if (motorSettings.Contains(motorSetting))
                motorSettings.Remove(motorSetting);
        }

        /// <summary>
        /// Removes only the first motor with the address; does nothing when the address is unknown.
        /// </summary>
        public void RemoveMotor(int motorAddress)
        {
            if (MotorExists(motorAddress))
                motorSettings.Remove(this[motorAddress]);
        }

        /// <summary>
        /// Names come out in list order, built with GetMotorName, e.g. address 3 gives "Motor 3".
        /// </summary>
        public IList<string> GetMotorList()
        {
            IList<string> retVal = new List<string>();
            foreach (MotorSetting tmp in motorSettings)
            {
                retVal.Add(GetMotorName(tmp.MotorAddress));
            }
            return retVal;
        }

        /// <summary>
        /// Inverse of GetMotorAddress.
        /// </summary>
        public string GetMotorName(int motorAddress)
        {
            return string.Format("Motor {0}",motorAddress);
        }

        /// <summary>
        /// Strips every "Motor " and parses the rest, so "Motor 7" gives 7, while "Motor" stays
        /// "Motor" and int.Parse throws a FormatException.
        /// </summary>
        public int GetMotorAddress(string motorName)
        {
            return int.Parse(motorName.Replace("Motor ", ""));
        }

        /// <summary>
        /// Entry point of the conversion: copies the serial port setting, then converts each motor
        /// in order.
        /// </summary>
        public LanraRa.ConfigFile.MotorSettingsFile getMotorSettingsFile()
        {
            LanraRa.ConfigFile.MotorSettingsFile newFile = new LanraRa.ConfigFile.MotorSettingsFile();
            newFile.setSerialPortSettings(SerialPortSettings);
            foreach(MotorSetting setting in motorSettings)
            {
                LanraRa.Settings.MotorSetting newMotorSetting = createNewMotorSetting(setting);
                newFile.MotorSettings.Add(newMotorSetting);
            }
            return newFile;
        }
        
        /// <summary>
        /// Forwards the end of file loading to each motor.
        /// </summary>
        public void EndInitFromFile()
        {
            foreach (MotorSetting motor in motorSettings)
            {
                motor.EndInitFromFile();
            }
        }

        /// <summary>
        /// Maps the old type code to a new operation type for position mode; the input object is
        /// used only for its code. Codes are compared as ints from ByteArrayToInt because == on two
        /// byte arrays would compare references. Any other code, e.g. a speed code, yields null.
        /// </summary>
        public LanraRa.Interface.IOperationType convertPositionOperationType(LanraRa.Interface.IOperationType operationType)
        {
            LanraRa.Interface.IOperationType retVal = null;
            int operationTypeValue = Command.Constants.IntToCharByteArray.ByteArrayToInt(operationType.OperationType());
            if (Command.Constants.IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.Relative) == operationTypeValue)
            {
                retVal = new RelativeOperationType();
            }
            else if (Command.Constants.IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.Absolute) == operationTypeValue)
            {
                retVal = new AbsoluteOperationType();
            }
            else if (Command.Constants.IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.InternalReferenceTravel) == operationTypeValue)
            {
                retVal = new ReferenceRunInternalOperationType();
            }
            else if (Command.Constants.IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.ExternalReferenceTravel) == operationTypeValue)
            {
                retVal = new ReferenceRunExternalOperationType();
            }
            return retVal;
        }

        /// <summary>
        /// Flag position mode accepts only flag position and the two reference runs; a relative or
        /// absolute code yields null here.
        /// </summary>
        public LanraRa.Interface.IOperationType convertFlagPositionOperationType(LanraRa.Interface.IOperationType operationType)
        {
            LanraRa.Interface.IOperationType retVal = null;
            int operationTypeValue = Command.Constants.IntToCharByteArray.ByteArrayToInt(operationType.OperationType());
            if (Command.Constants.IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.FlagPosition) == operationTypeValue)
            {
                retVal = new FlagPositionOperationType();
            }
            else if (Command.Constants.IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.InternalReferenceTravel) == operationTypeValue)
            {
                retVal = new ReferenceRunInternalOperationType();
            }
            else if (Command.Constants.IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.ExternalReferenceTravel) == operationTypeValue)
            {
                retVal = new ReferenceRunExternalOperationType();
            }
            return retVal;
        }

        /// <summary>
        /// Two-level choice: the operation type code picks the family and the ramp code picks
        /// trapez, sinus or jerk-free inside it. Only relative, absolute, speed and flag position
        /// have ramp types; any other operation type, or an unknown ramp code, gives null.
        /// </summary>
        public LanraRa.Base.BaseRampType convertRampType(LanraRa.Interface.IOperationType operationType, RampTypeValue rampType)
        {
            LanraRa.Base.BaseRampType rampRetVal = null;
            int operationTypeValue = Command.Constants.IntToCharByteArray.ByteArrayToInt(operationType.OperationType());
            // rampType.Type is read before any check, so rampType must not be null.
            int rampTypeValue = Command.Constants.IntToCharByteArray.ByteArrayToInt(rampType.Type);
            if (operationTypeValue == Command.Constants.IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.Relative))
            {
                if (rampTypeValue == Command.Constants.IntToCharByteArray.ByteArrayToInt(RampTypeValue.TrapezRamp.Type))
                {
                    rampRetVal = new RelativeTrapezRampType();
                }
                else if (rampTypeValue == Command.Constants.IntToCharByteArray.ByteArrayToInt(RampTypeValue.SinusRamp.Type))
                {
                    rampRetVal = new RelativeSinusRampType();
                }
                else if (rampTypeValue == Command.Constants.IntToCharByteArray.ByteArrayToInt(RampTypeValue.JerkFreeRamp.Type))
                {
                    rampRetVal = new RelativeJerkFreeRampType();
                }
            }
            else if (operationTypeValue == Command.Constants.IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.Absolute))
            {
                if (rampTypeValue == Command.Constants.IntToCharByteArray.ByteArrayToInt(RampTypeValue.TrapezRamp.Type))
                {
                    rampRetVal = new AbsoluteTrapezRampType();
                }
                else if (rampTypeValue == Command.Constants.IntToCharByteArray.ByteArrayToInt(RampTypeValue.SinusRamp.Type))
                {
                    rampRetVal = new AbsoluteSinusRampType();
                }
                else if (rampTypeValue == Command.Constants.IntToCharByteArray.ByteArrayToInt(RampTypeValue.JerkFreeRamp.Type))
                {
                    rampRetVal = new AbsoluteJerkFreeRampType();
                }
            }
            else if (operationTypeValue == Command.Constants.IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.Speed))
            {
                if (rampTypeValue == Command.Constants.IntToCharByteArray.ByteArrayToInt(RampTypeValue.TrapezRamp.Type))
                {
                    rampRetVal = new SpeedTrapezRampType();
                }
                else if (rampTypeValue == Command.Constants.IntToCharByteArray.ByteArrayToInt(RampTypeValue.SinusRamp.Type))
                {
                    rampRetVal = new SpeedSinusRampType();
                }
                else if (rampTypeValue == Command.Constants.IntToCharByteArray.ByteArrayToInt(RampTypeValue.JerkFreeRamp.Type))
                {
                    rampRetVal = new SpeedJerkFreeRampType();
                }
            }
            else if (operationTypeValue == Command.Constants.IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.FlagPosition))
            {
                if (rampTypeValue == Command.Constants.IntToCharByteArray.ByteArrayToInt(RampTypeValue.TrapezRamp.Type))
                {
                    rampRetVal = new FlagPositionTrapezRampType();
                }
                else if (rampTypeValue == Command.Constants.IntToCharByteArray.ByteArrayToInt(RampTypeValue.SinusRamp.Type))
                {
                    rampRetVal = new FlagPositionSinusRampType();
                }
                else if (rampTypeValue == Command.Constants.IntToCharByteArray.ByteArrayToInt(RampTypeValue.JerkFreeRamp.Type))
                {
                    rampRetVal = new FlagPositionJerkFreeRampType();
                }
            }


            return rampRetVal;
        }

        /// <summary>
        /// Unlike position mode, the two reference runs map to clock-specific reference run types
        /// here.
        /// </summary>
        public LanraRa.Interface.IOperationType convertClockDirektionOperationType(LanraRa.Interface.IOperationType operationType)
        {
            LanraRa.Interface.IOperationType retVal = null;
            int operationTypeValue = Command.Constants.IntToCharByteArray.ByteArrayToInt(operationType.OperationType());
            if (Command.Constants.IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.ClockDirectionLeft) == operationTypeValue)
            {
                retVal = new ClockDirectionLeftOperationType();
            }
            else if (Command.Constants.IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.ClockDirectionRight) == operationTypeValue)
            {
                retVal = new ClockDirectionRightOperationType();
            }
            else if (Command.Constants.IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.InternalReferenceTravel) == operationTypeValue)
            {
                retVal = new ClockReferenceRunInternalOperationType();
            }
            else if (Command.Constants.IntToCharByteArray.ByteArrayToInt(Command.Constants.PositionType.ExternalReferenceTravel) == operationTypeValue)
            {
                retVal = new ClockReferenceRunExternalOperationType();
            }
            return retVal;
        }

        /// <summary>
        /// The motor-wide operating mode chooses the branch. Position, flag position and clock
        /// direction then look at the old operation type code, while speed, the analogue modes and
        /// torque build a fixed type and ignore it. Returns null when the mode code matches none of
        /// the eight branches.
        /// </summary>
        public LanraRa.Interface.IOperationType convertOperationModeToType(LanraRa.Base.BaseOperationMode operationMode, LanraRa.Interface.IOperationType operationType, RampTypeValue rampType)
        {
            LanraRa.Interface.IOperationType retVal = null;
            // operationMode is dereferenced without a check, so it must be non-null.
            int operationModeValue = Command.Constants.IntToCharByteArray.ByteArrayToInt(operationMode.OperationModeType);
            if (operationModeValue == Command.Constants.IntToCharByteArray.ByteArrayToInt(LanraRa.ConvertXML.OperationMode.OperationModeType.Position))
            {
                retVal = convertPositionOperationType(operationType);
            }
            else if (operationModeValue == Command.Constants.IntToCharByteArray.ByteArrayToInt(LanraRa.ConvertXML.OperationMode.OperationModeType.Speed))
            {
                retVal = new SpeedOperationType();
            }
            else if (operationModeValue == Command.Constants.IntToCharByteArray.ByteArrayToInt(LanraRa.ConvertXML.OperationMode.OperationModeType.FlagPosition))
            {
                retVal = convertFlagPositionOperationType(operationType);
            }
            else if (operationModeValue == Command.Constants.IntToCharByteArray.ByteArrayToInt(LanraRa.ConvertXML.OperationMode.OperationModeType.ClockDirection))
            {
                retVal = convertClockDirektionOperationType(operationType);
            }
            else if (operationModeValue == Command.Constants.IntToCharByteArray.ByteArrayToInt(LanraRa.ConvertXML.OperationMode.OperationModeType.AnalogueJoystick))
            {
                retVal = new AnalogueJoystickOperationType();
            }
            else if (operationModeValue == Command.Constants.IntToCharByteArray.ByteArrayToInt(LanraRa.ConvertXML.OperationMode.OperationModeType.AnaloguePosition))
            {
                retVal = new AnaloguePositionOperationType();
            }
            else if (operationModeValue == Command.Constants.IntToCharByteArray.ByteArrayToInt(LanraRa.ConvertXML.OperationMode.OperationModeType.AnalogueSpeedDirection))
            {
                retVal = new AnalogueSpeedOperationType();
            }
            else if (operationModeValue == Command.Constants.IntToCharByteArray.ByteArrayToInt(LanraRa.ConvertXML.OperationMode.OperationModeType.TorqueMode))
            {
                retVal = new TorqueOperationType();
            }
            // The ramp is chosen from the new type, so a speed type gets a speed ramp even though
            // the old ramp code is the same code family for all kinds.
            if (retVal != null)
                retVal.RampType = convertRampType(retVal, rampType);
            return retVal;
        }

        /// <summary>
        /// Fills the given new operation in place and returns that same instance, field by field
        /// from the old one.
        /// </summary>
        public LanraRa.Controllers.Operation convertOperation(LanraRa.Controllers.Operation newOperation,LanraRa.ConvertXML.OperationMode.Operation oldOperation)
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
        /// Returns null for a null input. Otherwise it builds a new motor setting, copies the
        /// settings groups and converts each operation slot in turn.
        /// </summary>
        public LanraRa.Settings.MotorSetting createNewMotorSetting(MotorSetting oldSetting)
        {
            LanraRa.Settings.MotorSetting motorSetting = null;
            if (oldSetting != null)
            {
                motorSetting = new LanraRa.Settings.MotorSetting();
                // The copy constructor runs first; the next three lines then overwrite step mode
                // and reverse clearance with the old display values and derive pole pairs from the
                // old step angle.
                motorSetting.CommissioningSettings = new LanraRa.Settings.CommissioningSettings((LanraRa.Interface.ICommissioningSettings)oldSetting.CommissioningSettings);
                motorSetting.CommissioningSettings.StepMode = oldSetting.DisplaySettings.StepMode;
                motorSetting.CommissioningSettings.ReverseClearance = oldSetting.DisplaySettings.ReverseClearance;
                motorSetting.CommissioningSettings.PolePairs = StepAngle.getPolepairs(oldSetting.CommissioningSettings.StepAngle);                
                motorSetting.DisplaySettings = oldSetting.DisplaySettings;
                motorSetting.InternalLimitSwitchSettings = oldSetting.InternalLimitSwitchSettings;
                motorSetting.ExternalLimitSwitchSettings = oldSetting.ExternalLimitSwitchSettings;                
                motorSetting.ControllerSetting = oldSetting.ControllerSetting;
                motorSetting.setClosedLoopOlaSetting(oldSetting.getClosedLoopOlaSetting());
                motorSetting.CommunicationSettings = oldSetting.CommunicationSettings;
                motorSetting.setClosedLoopSetting(oldSetting.getClosedLoopSetting());            
                // Creates exactly 32 operation slots, each one filled below.
                for (int i = 0; i < 32; i++)
                {
                    motorSetting.CreateOperation();
                }
                // The loop bound is the new list's count, and the old Operations list is read with
                // the same index, so it must have at least that many entries.
                for (int i = 0; i < motorSetting.OperationsList.Count; i++) 
                {
                    // Each slot also gets a fresh OperationMode object, set just after this
                    // conversion.
                    motorSetting.OperationsList[i] = convertOperation(motorSetting.OperationsList[i], oldSetting.Operations[i]);                       
                    ((LanraRa.Interface.IOperation)motorSetting.OperationsList[i]).setOperationMode(new OperatingModes.OperationMode());
                    // When no type can be derived (null), the type the slot got from
                    // CreateOperation is kept. The old operating mode is the same for every slot,
                    // while type and ramp codes come from each old operation.
                    LanraRa.Interface.IOperationType operationType = convertOperationModeToType(oldSetting.OperatingMode, oldSetting.Operations[i].OperationType, oldSetting.Operations[i].RampType);                    
                    ((LanraRa.Interface.IOperation)motorSetting.OperationsList[i]).setOperationType(operationType ?? motorSetting.OperationsList[i].getOperationType());                    
                }                                                                
                
                // Has to run after CommunicationSettings is assigned above, since it writes into
                // that object.
                motorSetting.CommunicationSettings.setSerialPortSetting(SerialPortSettings);
                motorSetting.MotorAddress = oldSetting.MotorAddress;                    
            }
            return motorSetting;

            
        }    
    }
}
