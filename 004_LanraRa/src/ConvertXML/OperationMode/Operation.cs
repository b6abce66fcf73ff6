/*
 * Holds one travel operation of a stepper motor profile: its speeds, ramp, step count, passes,
 * pause and the number of the operation that follows, together with the motor settings it belongs
 * to. The attached operation type decides which of these values apply. Every *Enabled property and
 * the RampType getter ask that type, so an operation needs a type before those members are read.
 * XmlSerializer writes only the operation's own values and its type, because MotorSettings is
 * ignored. Copies come from the copy constructor, which builds new settings objects instead of
 * reusing the source's references.
 */
using System;
using Command;
using Command.Constants;
using Command.Interface;
using LanraRa.Base;
using LanraRa.ConvertXML.Version051;
using MotorSetting = LanraRa.ConvertXML.Version051.MotorSetting;
using CommissioningSettings = LanraRa.ConvertXML.Version051.CommissioningSettings;
using LanraRa.Interface;
using LanraRa.Settings;
using System.Xml.Serialization;
using LanraRa.OperationTypes;
using LanraRa.RampType;

namespace LanraRa.ConvertXML.OperationMode
{
    /// <summary>
    /// A new operation type subclass has to be added to this list before operations using it can be
    /// written to or read from XML.
    /// </summary>
    [XmlInclude(typeof(AbsoluteOperationType))]
    [XmlInclude(typeof(AnalogueSpeedOperationType))]
    [XmlInclude(typeof(AnaloguePositionOperationType))]
    [XmlInclude(typeof(ClockReferenceRunInternalOperationType))]
    [XmlInclude(typeof(ClockDirectionLeftOperationType))]
    [XmlInclude(typeof(ClockDirectionRightOperationType))]
    [XmlInclude(typeof(ReferenceRunInternalOperationType))]
    [XmlInclude(typeof(ReferenceRunExternalOperationType))]
    [XmlInclude(typeof(RelativeOperationType))]
    [XmlInclude(typeof(SpeedOperationType))]
    [XmlInclude(typeof(AnalogueJoystickOperationType))]
    [XmlInclude(typeof(FlagPositionOperationType))]
    [XmlInclude(typeof(TorqueOperationType))]
    [XmlInclude(typeof(ClockReferenceRunExternalOperationType))]
    public class Operation
    {
        /// <summary>
        /// This property is get-only, so XmlSerializer does not write it, and it always yields the
        /// fixed text "Name" whatever the operation holds.
        /// </summary>
        public string DisplayMember
        {
            get { return "Name"; }
        }

        /// <summary>
        /// The type is stored as the concrete base class so the OperationType property can be
        /// serialized; setOperationType casts incoming interface values to it.
        /// </summary>
        private Base.BaseOperationType operationType;
        /// <summary>
        /// Every constructor sets this field. The two-argument constructor reads the passed
        /// settings at once, so passing it null throws a NullReferenceException.
        /// </summary>
        private MotorSetting motorSettings;

        private double activeFrequency;
        private DirectionMode direction;
        private bool changeDirection;
        private double startFrequency;
        private double normalFrequency;
        private double maximumFrequency;
        private int ramp;
        private RampTypeValue rampType;
        private double steps;

        private int numberOfPasses;
        private int pause;
        /// <summary>
        /// This number identifies the operation among its motor settings' Operations, and
        /// numberOfNextOperation refers to another operation by this number.
        /// </summary>
        private int numberOfOperation;
        private int? numberOfNextOperation;

        private SpeedUnit speedUnit;
        private double gearReduction;
        private bool gearReductionEnable;

        /// <summary>
        /// This constructor leaves every value at its default but still creates a MotorSetting, so
        /// MotorSettings is not null afterwards.
        /// </summary>
        private Operation()
        {
            motorSettings = new MotorSetting();
        }

        /// <summary>
        /// Copies another operation value by value; a null source yields an operation with empty
        /// motor settings and no type.
        /// </summary>
        public Operation(Operation operation)
        {
            if (operation != null)
            {
                this.motorSettings = new MotorSetting();
                // Each settings part is rebuilt by passing the source's part to a constructor, so
                // the copy holds new settings objects rather than the source's references.
                this.motorSettings.ControllerSetting = new ControllerSetting(operation.MotorSettings.getControllerSetting());
                this.motorSettings.CommissioningSettings = new CommissioningSettings(operation.MotorSettings.getCommissioningSettings());
                this.motorSettings.DisplaySettings = new DisplaySetting(operation.MotorSettings.getDisplaySettings());
                this.motorSettings.ExternalLimitSwitchSettings = new LimitSwitchSettings(operation.MotorSettings.getExternalLimitSwitchSettings());
                this.motorSettings.InternalLimitSwitchSettings = new LimitSwitchSettings(operation.MotorSettings.getInternalLimitSwitchSettings());
                this.motorSettings.CommunicationSettings = new CommunicationSettings(operation.MotorSettings.getCommunicationSettings());
                this.motorSettings.ClosedLoopSetting = new ClosedLoopSetting(operation.MotorSettings.getClosedLoopSetting());
                this.motorSettings.MotorAddress = operation.MotorSettings.MotorAddress;
                // The same operation type instance is attached, not a new one, so the original and
                // the copy share it.
                setOperationType(operation.getOperationType());
                pause = operation.Break;
                activeFrequency = operation.ActiveFrequency;
                speedUnit = operation.SpeedUnit;
                changeDirection = operation.ChangeDirection;
                direction = operation.Direction;
                maximumFrequency = operation.MaximumFrequency;
                normalFrequency = operation.NormalFrequency;
                numberOfNextOperation = operation.NumberOfNextOperation;
                numberOfOperation = operation.NumberOfOperation;
                numberOfPasses = operation.NumberOfPasses;
                ramp = operation.Ramp;
                startFrequency = operation.StartFrequency;
                steps = operation.Steps;
                rampType = operation.RampType;

                // Gear values are taken from the source operation's own GearReduction properties.
                gearReduction = operation.GearReduction;
                gearReductionEnable = operation.GearReductionEnable;
            }
            else
            {
                motorSettings = new MotorSetting();
            }
        }

        public Operation Copy()
        {
            return new Operation(this);
        }

        /// <summary>
        /// Binds the operation to the given settings object itself, then replaces each of its parts
        /// with a new object built from the current one. Because the reference is shared, the
        /// caller's MotorSetting sees these replacements too.
        /// </summary>
        public Operation(MotorSetting motorSettings, IOperationType operationType)
        {
            numberOfNextOperation = null;

            this.MotorSettings = motorSettings;
            setOperationType(operationType);
            
            this.motorSettings.ControllerSetting = new ControllerSetting(MotorSettings.getControllerSetting());
            this.motorSettings.CommissioningSettings = new CommissioningSettings(MotorSettings.getCommissioningSettings());
            this.motorSettings.DisplaySettings = new DisplaySetting(MotorSettings.getDisplaySettings());
            this.motorSettings.ExternalLimitSwitchSettings = new LimitSwitchSettings(MotorSettings.getExternalLimitSwitchSettings());
            this.motorSettings.InternalLimitSwitchSettings = new LimitSwitchSettings(MotorSettings.getInternalLimitSwitchSettings());
            this.motorSettings.CommunicationSettings = new CommunicationSettings(motorSettings.getCommunicationSettings());
            this.motorSettings.ClosedLoopSetting = new ClosedLoopSetting(MotorSettings.getClosedLoopSetting());
            this.motorSettings.MotorAddress = MotorSettings.MotorAddress;
            // Gear values start out equal to the display settings and are kept separately from
            // then on; changes on either side are not copied to the other.
            this.gearReduction = this.motorSettings.DisplaySettings.GearReduction;
            this.gearReductionEnable = this.motorSettings.DisplaySettings.GearReductionEnable;
        }

        /**
        * @return IOperationType
        */
        public IOperationType getOperationType()
        {
            return operationType;
        }

        /**
        * @param IOperationType
        */
        public void setOperationType(IOperationType operationType)
        {
            // A value that is not a BaseOperationType throws InvalidCastException. Null is stored
            // as is, after which the *Enabled properties and the RampType getter throw
            // NullReferenceException.
            this.operationType = (Base.BaseOperationType)operationType;
        }

        /// <summary>
        /// This is the serialized form of the type, and it shares its field with getOperationType
        /// and setOperationType.
        /// </summary>
        public BaseOperationType OperationType
        {
            get { return operationType; }
            set { operationType = value; }
        }

        /// <summary>
        /// Ignored by XML, so saved data holds no motor settings and a loaded operation does not
        /// get them back from the file.
        /// </summary>
        [XmlIgnore]
        public MotorSetting MotorSettings
        {
            get { return motorSettings; }
            set { motorSettings = value; }
        }

        /// <summary>
        /// These flags only forward to the operation type, which decides for each mode which fields
        /// can be edited; none of them is saved.
        /// </summary>
        [XmlIgnore]
        public Boolean ActiveFrequencyEnabled
        {
            get { return operationType.ActiveFrequencyEnabled; }
        }

        [XmlIgnore]
        public Boolean DirectionEnabled
        {
            get { return operationType.DirectionEnabled; }
        }

        [XmlIgnore]
        public Boolean ChangeDirectionEnabled
        {
            get { return operationType.ChangeDirectionEnabled; }
        }

        [XmlIgnore]
        public Boolean StartVelocityEnabled
        {
            get { return operationType.StartVelocityEnabled; }
        }

        [XmlIgnore]
        public Boolean NormalVelocityEnabled
        {
            get { return operationType.NormalVelocityEnabled; }
        }

        [XmlIgnore]
        public Boolean MaximumVelocityEnabled
        {
            get { return operationType.MaximumVelocityEnabled; }
        }

        [XmlIgnore]
        public Boolean RampEnabled
        {
            get { return operationType.RampEnabled; }
        }

        [XmlIgnore]
        public Boolean MotionEnabled
        {
            get { return operationType.MotionEnabled; }
        }

        [XmlIgnore]
        public Boolean NumberOfPassesEnabled
        {
            get { return operationType.NumberOfPassesEnabled; }
        }

        [XmlIgnore]
        public Boolean BreakEnabled
        {
            get { return operationType.BreakEnabled; }
        }

        [XmlIgnore]
        public Boolean NextOperationEnabled
        {
            get { return operationType.NextOperationEnabled; }
        }

        [XmlIgnore]
        public Boolean RampTypeEnabled
        {
            get { return operationType.RampTypeEnabled; }
        }

        public Double ActiveFrequency
        {
            get { return activeFrequency; }
            set { this.activeFrequency = value; }
        }

        public DirectionMode Direction
        {
            get { return direction; }
            set { this.direction = value; }
        }

        public Boolean ChangeDirection
        {
            get { return changeDirection; }
            set { this.changeDirection = value; }
        }

        /// <summary>
        /// The Velocity and Frequency names read and write the same fields. The Velocity ones are
        /// ignored by XML, so each value is saved once, under its Frequency name.
        /// </summary>
        [XmlIgnore]
        public double StartVelocity
        {
            get { return startFrequency; }
            set { this.startFrequency = value; }
        }


        public double StartFrequency
        {
            get { return startFrequency; }
            set { this.startFrequency = value; }
        }

        [XmlIgnore]
        public double NormalVelocity
        {
            get { return normalFrequency; }
            set { this.normalFrequency = value; }
        }

        public double NormalFrequency
        {
            get { return normalFrequency; }
            set { this.normalFrequency = value; }
        }

        [XmlIgnore]
        public double MaximumVelocity
        {
            get { return maximumFrequency; }
            set { this.maximumFrequency = value; }
        }

        public double MaximumFrequency
        {
            get { return maximumFrequency; }
            set { this.maximumFrequency = value; }
        }

        public int Ramp
        {
            get { return ramp; }
            set { this.ramp = value; }
        }

        /// <summary>
        /// When the operation type disables ramp types, the getter reports TrapezRamp whatever was
        /// stored, and XmlSerializer saves that value. For example, storing SinusRamp on a type
        /// with RampTypeEnabled false reads back as TrapezRamp while the field keeps SinusRamp.
        /// </summary>
        public RampTypeValue RampType
        {
            get
            {
                if (this.RampTypeEnabled)
                {
                    return this.rampType;
                }
                else
                {
                    return RampTypeValue.TrapezRamp;
                }
            }
            set { this.rampType = value; }
        }

        /// <summary>
        /// Motion is a view of Steps rounded to two decimals on both get and set: setting 10.126
        /// stores 10.13, while Steps stores and returns values unrounded.
        /// </summary>
        [XmlIgnore]
        public Double Motion
        {
            get { return Math.Round(steps, 2); }
            set { this.steps = Math.Round(value, 2); }
        }

        public double Steps
        {
            get { return steps; }
            set { this.steps = value; }
        }

        public int NumberOfPasses
        {
            get { return numberOfPasses; }
            set { this.numberOfPasses = value; }
        }

        /// <summary>
        /// Exposed as Break but stored in the pause field.
        /// </summary>
        public int Break
        {
            get { return pause; }
            set { this.pause = value; }
        }

        public int NumberOfOperation
        {
            get { return numberOfOperation; }
            set { this.numberOfOperation = value; }
        }

        /// <summary>
        /// Nullable, so an operation can have no following operation; the two-argument constructor
        /// starts it at null.
        /// </summary>
        public int? NumberOfNextOperation
        {
            get { return numberOfNextOperation; }
            set 
            {
                numberOfNextOperation = value;
                if (this.motorSettings != null)
                {
                    foreach (Operation operation in motorSettings.Operations)
                    {
                        if (operation.NumberOfOperation == numberOfNextOperation)
                        {
                            break;
                        }
                    }
                }
            }
        }

        public SpeedUnit SpeedUnit
        {
            get { return speedUnit; }
            set { this.speedUnit = value; }
        }

        public Double GearReduction
        {
            get { return this.gearReduction; }
            set { this.gearReduction = value; }
        }

        public Boolean GearReductionEnable
        {
            get { return this.gearReductionEnable; }
            set { this.gearReductionEnable = value; }
        }
    }
}
