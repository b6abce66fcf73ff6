/*
 * Shared base for operation modes: each mode supplies a name and a controller byte code, while
 * this base fills the allowed operation types at construction, writes default run values into an
 * operation through Initialize, and gives a title-only chart description that subclasses can
 * replace. Modes compare equal by runtime type alone, and GetOperationMode builds a mode of a
 * given type through reflection from a motor setting.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Serialization;
using LanraRa.Graphic;
using LanraRa.Interface;
using LanraRa.Settings;

namespace LanraRa.Base
{
    public abstract class BaseOperationMode : IOperationMode
    {
        #region Properties
        private BaseOperationMode operationMode;
        private MotorSetting motorSettings;
        private IOperation operation;

        protected IOperationType operationType;

        /// <summary>
        /// The initialiser runs before any constructor body, so the list exists when the
        /// constructors fill it.
        /// </summary>
        protected IList<IOperationType> availableOperationTypes = new List<IOperationType>();

        public abstract string Name { get; }
        public abstract byte[] OperationModeType { get; }

        #region 通用的

        /// <summary>
        /// The returned string is the name of the Name property, so a list bound with this value
        /// shows each mode's Name.
        /// </summary>
        public string DisplayMember
        {
            get { return "Name"; }
        }

        public BaseOperationMode OperationMode
        {
            get
            {
                return operationMode;
            }
            set
            {
                operationMode = value;
            }
        }

        /// <summary>
        /// Looks up a public constructor of mode that takes exactly a MotorSetting and calls it
        /// with motorSetting; if mode has no such constructor, GetConstructor yields null and the
        /// call throws.
        /// </summary>
        public IOperationMode GetOperationMode(
            System.Type mode, IMotorSetting motorSetting)
        {
            return (IOperationMode)mode.GetConstructor(
                new System.Type[] { typeof(MotorSetting) }).Invoke(
                new object[] { motorSetting });
        }

        /// <summary>
        /// Every constructor fills the allowed types; the fill method is virtual, so an override
        /// runs here before the subclass constructor body and cannot rely on fields set there.
        /// </summary>
        protected BaseOperationMode()
        {
            FillAvailableOperationTypes(availableOperationTypes);
        }

        protected BaseOperationMode(IMotorSetting motorSettings)
        {
            MotorSettings = motorSettings;
            FillAvailableOperationTypes(availableOperationTypes);
        }

        protected BaseOperationMode(IOperation operation)
        {
            Operation = operation;
            FillAvailableOperationTypes(availableOperationTypes);
        }

        #endregion

        #endregion
        #region Methods

        #region 通用的

        /// <summary>
        /// Overwrites any earlier values on the operation; derived modes call this first and then
        /// set their operation type, so values set for that type win.
        /// </summary>
        public virtual void Initialize(IOperation operation)
        {
            // Other initial values are set while the initialisation of the operation type
            operation.Direction = Command.Constants.DirectionMode.Left;
            operation.ChangeDirection = false;

            operation.StartFrequency = 400.0;
            operation.NormalFrequency = 1000.0;
            operation.MaximumFrequency = 1000.0;

            operation.Steps = 400.0;
            operation.NumberOfPasses = 1;

            operation.Break = 0;
            operation.NextOperation = null;

            operation.BrakeRamp = 0;
            operation.BrakeJerk = 0;

            operation.Ramp = 2364;
            operation.Jerk = 1;
        }

        /// <summary>
        /// Appends all fourteen types to the field list, not to the argument; the constructors pass
        /// that same list, and each further call appends the full set again.
        /// </summary>
        public virtual void FillAvailableOperationTypes(
            IList<IOperationType> allowedOperationTypes)
        {
            availableOperationTypes.Add(new OperationTypes.RelativeOperationType());
            availableOperationTypes.Add(new OperationTypes.AbsoluteOperationType());
            availableOperationTypes.Add(new OperationTypes.ReferenceRunInternalOperationType());
            availableOperationTypes.Add(new OperationTypes.ReferenceRunExternalOperationType());
            availableOperationTypes.Add(new OperationTypes.SpeedOperationType());
            availableOperationTypes.Add(new OperationTypes.FlagPositionOperationType());
            availableOperationTypes.Add(new OperationTypes.ClockDirectionLeftOperationType());
            availableOperationTypes.Add(new OperationTypes.ClockDirectionRightOperationType());
            availableOperationTypes.Add(new OperationTypes.ClockReferenceRunInternalOperationType());
            availableOperationTypes.Add(new OperationTypes.ClockReferenceRunExternalOperationType());
            availableOperationTypes.Add(new OperationTypes.AnalogueJoystickOperationType());
            availableOperationTypes.Add(new OperationTypes.AnalogueSpeedOperationType());
            availableOperationTypes.Add(new OperationTypes.AnaloguePositionOperationType());
            availableOperationTypes.Add(new OperationTypes.TorqueOperationType());
        }

        /// <summary>
        /// Gives only a title taken from Name; modes that draw a chart override this.
        /// </summary>
        public virtual GraphicDescription GetGraphicDescription(IOperation operation, LanraRa.Interface.IDisplaySetting displaySetting)
        {
            var description = new GraphicDescription();
            description.Title = Name;
            return description;

        }
        #endregion

        #region Generated Equals/HashCodes

        /// <summary>
        /// Any two instances of the same runtime mode type are equal, whatever their settings or
        /// operation; null or another type gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj != null && obj.GetType().Equals(this.GetType());
        }

        public override int GetHashCode()
        {
            return GetType().GetHashCode();
        }

        #endregion
        #endregion


        System.Type IOperationMode.GetType()
        {
            return GetType();
        }


        /// <summary>
        /// The setter casts to MotorSetting, so another IMotorSetting implementation throws
        /// InvalidCastException.
        /// </summary>
        [XmlIgnore]public IMotorSetting MotorSettings { get => motorSettings; set => motorSettings = (MotorSetting)value; }
        [XmlIgnore]public IOperation Operation { get => operation; set => operation = value; }
        public IOperationType OperationType { get => operationType; }
        public IList<IOperationType> AvailableOperationTypes { get => availableOperationTypes; }
    }
}
