/*
 * Base for the XML-serializable operation types. Each subclass supplies a display name and a byte
 * code for its type, and it may override the input roles, the allowed ramp types and which editor
 * fields are enabled. The ramp is created lazily: RampType builds its default through
 * InitializeRampType on first read, and GetGraphicDescription delegates the drawing data to that
 * ramp. The XmlInclude list makes the listed ramp classes known to XmlSerializer whenever it
 * handles this type. Equality depends only on the concrete class, so two instances of one subclass
 * compare equal whatever their state.
 */
using System.Collections.Generic;
using LanraRa.Graphic;
using LanraRa.Interface;
using LanraRa.RampType;
using Command.Constants;
using System.Xml.Serialization;
using LanraRa.Settings;

namespace LanraRa.Base
{
    [XmlInclude(typeof(AbsoluteTrapezRampType))]
    [XmlInclude(typeof(AbsoluteSinusRampType))]
    [XmlInclude(typeof(AbsoluteJerkFreeRampType))]
    [XmlInclude(typeof(RelativeTrapezRampType))]
    [XmlInclude(typeof(RelativeSinusRampType))]
    [XmlInclude(typeof(RelativeJerkFreeRampType))]
    [XmlInclude(typeof(FlagPositionTrapezRampType))]
    [XmlInclude(typeof(FlagPositionSinusRampType))]
    [XmlInclude(typeof(FlagPositionJerkFreeRampType))]
    [XmlInclude(typeof(SpeedTrapezRampType))]
    [XmlInclude(typeof(SpeedSinusRampType))]
    [XmlInclude(typeof(SpeedJerkFreeRampType))]
    public abstract class BaseOperationType : IOperationType
    {

        #region fields

        /// <summary>
        /// Set by EnsureLinksExist and null until then; no member of this class reads it.
        /// </summary>
        protected MotorSetting motorSettings;

        private IOperation operation = null;

        /// <summary>
        /// Filled once, in the constructor, through the virtual FillAllowedRampTypes. An override
        /// therefore runs before the derived constructor body and must not rely on fields that body
        /// sets.
        /// </summary>
        private IList<IRampType> allowedRampTypes = new List<IRampType>();

        /// <summary>
        /// Null until RampType is first read or assigned.
        /// </summary>
        private BaseRampType rampType = null;

        #endregion fields

        #region Constructor

        protected BaseOperationType()
        {
            FillAllowedRampTypes(allowedRampTypes);
        }

        #endregion Constructor

        #region fields
        /// <summary>
        /// Excluded from XML, so the name always comes from code and never from the file.
        /// </summary>
        [XmlIgnore]
        public abstract string Name { get; }

        public abstract byte[] OperationType();

        /// <summary>
        /// Returns the literal property name "Name" for use as a list display binding.
        /// </summary>
        public string DisplayMember { get { return "Name"; } }

        /// <summary>
        /// Default input roles: input 1 is StartDrive, inputs 2–5 are SelectRec_Bit0 to
        /// SelectRec_Bit3, input 6 is ExtRef, and inputs 7–8 are None. Subclasses can override each
        /// one.
        /// </summary>
        public virtual string Input_1 { get { return InputSelection.StartDrive.toString(); } }

        public virtual string Input_2 { get { return InputSelection.SelectRec_Bit0.toString(); } }

        public virtual string Input_3 { get { return InputSelection.SelectRec_Bit1.toString(); } }

        public virtual string Input_4 { get { return InputSelection.SelectRec_Bit2.toString(); } }

        public virtual string Input_5 { get { return InputSelection.SelectRec_Bit3.toString(); } }

        public virtual string Input_6 { get { return InputSelection.ExtRef.toString(); } }

        public virtual string Input_7 { get { return InputSelection.None.toString(); } }

        public virtual string Input_8 { get { return InputSelection.None.toString(); } }

        /// <summary>
        /// Every output label defaults to the literal text "Name".
        /// </summary>
        public virtual string Output_1 { get { return "Name"; } }

        public virtual string Output_2 { get { return "Name"; } }

        public virtual string Output_3 { get { return "Name"; } }

        public virtual string Output_4 { get { return "Name"; } }

        public virtual string Output_5 { get { return "Name"; } }

        public virtual string Output_6 { get { return "Name"; } }

        public virtual string Output_7 { get { return "Name"; } }

        public virtual string Output_8 { get { return "Name"; } }

        #endregion fields 

        #region methods

        /// <summary>
        /// Casts to the concrete MotorSetting, so passing a different IMotorSetting implementation
        /// throws InvalidCastException.
        /// </summary>
        internal void EnsureLinksExist(IMotorSetting motorSettings)
        {
            this.motorSettings = (MotorSetting)motorSettings;
        }

        /// <summary>
        /// Reading RampType here creates the default ramp if none has been set yet.
        /// </summary>
        public virtual GraphicDescription GetGraphicDescription(IOperation operation, IDisplaySetting displaySetting)
        {
            return RampType.GetGraphicDescription(operation, displaySetting);
        }

        [XmlIgnore]
        public IOperation Operation
        {
            set
            {
                this.operation = value;
            }
            get
            {
                return this.operation;
            }
        }

        /// <summary>
        /// The base version returns a new TrapezRampType whatever value is passed in.
        /// </summary>
        public virtual IRampType createRampType(RampTypeValue rampType)
        {
            return new TrapezRampType();
        }

        protected virtual IRampType InitializeRampType()
        {
            return new TrapezRampType();
        }

        protected virtual void FillAllowedRampTypes(IList<IRampType> allowedRampTypes)
        {
            allowedRampTypes.Add(new TrapezRampType());
            allowedRampTypes.Add(new SinusRampType());
            allowedRampTypes.Add(new JerkFreeRampType());
        }

        public virtual IList<IRampType> AllowedRampTypes
        {
            get
            {
                return allowedRampTypes;
            }
        }

        public bool IsAllowedRampTypes(IRampType allowedRampTypes)
        {
            return AllowedRampTypes.Contains(allowedRampTypes);
        }

        /// <summary>
        /// Created from InitializeRampType on first read, and the cast requires that method to
        /// return a BaseRampType. Assigning null makes the next read create a default again.
        /// </summary>
        public BaseRampType RampType
        {
            get
            {
                if (null == rampType)
                {
                    rampType = (BaseRampType)InitializeRampType();
                }
                return rampType;
            }
            set
            {
                this.rampType = value;
            }
        }

        /// <summary>
        /// By default the jerk, active-frequency and brake-jerk fields are disabled and all other
        /// editor fields are enabled, until a subclass overrides them.
        /// </summary>
        public virtual bool OperationTypeEnabled { get { return true; } }

        public virtual bool DirectionEnabled { get { return true; } }

        public virtual bool ChangeDirectionEnabled { get { return true; } }

        public virtual bool StartVelocityEnabled { get { return true; } }

        public virtual bool NormalVelocityEnabled { get { return true; } }

        public virtual bool MaximumVelocityEnabled { get { return true; } }

        public virtual bool RampEnabled { get { return true; } }

        public virtual bool JerkEnabled { get { return false; } }

        public virtual bool MotionEnabled { get { return true; } }

        public virtual bool NumberOfPassesEnabled { get { return true; } }

        public virtual bool BreakEnabled { get { return true; } }

        public virtual bool NextOperationEnabled { get { return true; } }

        public virtual bool ActiveFrequencyEnabled { get { return false; } }

        public virtual bool RampTypeEnabled { get { return true; } }

        public virtual bool BrakeRampEnabled { get { return true; } }

        public virtual bool BrakeJerkEnabled { get { return false; } }

        /// <summary>
        /// True exactly when obj has the same runtime type. GetHashCode hashes that type so that it
        /// stays consistent with this rule.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj != null && object.ReferenceEquals(obj.GetType(), GetType());
        }

        public override int GetHashCode()
        {
            return GetType().GetHashCode();
        }

        #endregion methods
    }

}
