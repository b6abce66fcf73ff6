/*
 * Abstract base for motor operating modes. Each subclass supplies its name, its allowed operation
 * types and its default operations, while this class holds the shared motor setting and passes it
 * on to those types. A constructor fills the allowed types once through the subclass hook, and
 * SetOperations later lets the subclass refill the operations. Modes compare equal by runtime type
 * alone, so any two instances of one mode class match in lists and hash tables.
 */
using System.Collections.Generic;
using LanraRa.Constants;
using LanraRa.Interface;
using LanraRa.Settings;
using System.Xml.Serialization;

namespace LanraRa.Base
{
    public abstract class BaseOperatingMode : IOperatingMode
    {
        /// <summary>
        /// Called from both constructors before a subclass constructor body runs. MotorSettings is
        /// already set in the one-argument constructor but still null in the parameterless one.
        /// </summary>
        protected abstract void FillAllowedOperationTypes(IList<IOperationType> allowedOperationTypes);
        /// <summary>
        /// Only called by SetOperations, after the setting's operations were cleared or a new
        /// setting was created; implementations add their defaults through
        /// MotorSettings.CreateOperation.
        /// </summary>
        protected abstract void FillOperations();

        public abstract string Name { get; }

        public static string DisplayMember
        {
            get { return "Name"; }
        }
        public virtual string Input_1
        {
            get { return Messages.Input_Freigabe; }
        }
        public virtual string Input_2
        {
            get { return Messages.Input_TravelProfile; }
        }
        public virtual string Input_3
        {
            get { return Messages.Input_TravelProfile; }
        }
        public virtual string Input_4
        {
            get { return Messages.Input_TravelProfile; }
        }
        public virtual string Input_5
        {
            get { return Messages.Input_TravelProfile; }
        }
        public virtual string Input_6
        {
            get { return Messages.Input_Richtung; }
        }
        public virtual string Output_1
        {
            get { return "Name"; }
        }
        public virtual string Output_2
        {
            get { return "Name"; }
        }
        public virtual string Output_3
        {
            get { return "Name"; }
        }
        private MotorSetting motorSettings;


        /// <summary>
        /// Finds the public constructor of mode that takes exactly a MotorSetting and invokes it.
        /// mode must have such a constructor and motorSetting must be a MotorSetting at run time,
        /// or the lookup or the invoke fails.
        /// </summary>
        public IOperatingMode GetOperatingMode(System.Type mode, IMotorSetting motorSetting)
        {
            System.Reflection.ConstructorInfo ce = mode.GetConstructor(new System.Type[]{typeof(MotorSetting)} ); 
            return (LanraRa.Interface.IOperatingMode)ce.Invoke(new object[]{motorSetting}); 
        }

        IList<IOperatingMode> availableOperatingModes = new List<IOperatingMode>();
        public IList<IOperatingMode> AvailableOperatingModes
        {
            get
            {
                // Filled on first read with all eight concrete modes, each built on this mode's
                // setting. The list itself is returned, so if a caller empties it the next read
                // fills it again.
                if (this.availableOperatingModes.Count == 0)
                {
                    this.availableOperatingModes.Add(new LanraRa.OperatingModes.PositionOperatingMode(this.motorSettings));
                    this.availableOperatingModes.Add(new LanraRa.OperatingModes.SpeedOperatingMode(this.motorSettings));
                    this.availableOperatingModes.Add(new LanraRa.OperatingModes.FlagPositionOperatingMode(this.motorSettings));
                    this.availableOperatingModes.Add(new LanraRa.OperatingModes.ClockDirectionOperatingMode(this.motorSettings));
                    this.availableOperatingModes.Add(new LanraRa.OperatingModes.AnalogueJoystickOperationMode(this.motorSettings));
                    this.availableOperatingModes.Add(new LanraRa.OperatingModes.AnalogueSpeedOperationMode(this.motorSettings));
                    this.availableOperatingModes.Add(new LanraRa.OperatingModes.AnaloguePositionOperationMode(this.motorSettings));
                    this.availableOperatingModes.Add(new LanraRa.OperatingModes.TorqueOperationMode(this.motorSettings));
                }

                return this.availableOperatingModes;
            }
        }
        

        private IList<IOperationType> allowedOperationTypes = new List<IOperationType>();
        private IList<IOperation> operations = new List<IOperation>();

        protected BaseOperatingMode()
        {
            FillAllowedOperationTypes(this.allowedOperationTypes);
        }

        /// <summary>
        /// The setting is assigned before the allowed types are filled, so the subclass hook can
        /// hand it to each new type. The list is still empty at that moment, so the setter's loop
        /// does nothing yet.
        /// </summary>
        protected BaseOperatingMode(IMotorSetting motorSettings)
        {
            this.MotorSettings = motorSettings;
            FillAllowedOperationTypes(this.allowedOperationTypes);
       }

        /// <summary>
        /// Referenz auf das Einstellungsobjekt
        /// </summary>
        [XmlIgnore]
        public IMotorSetting MotorSettings
        {
            get { return (IMotorSetting)this.motorSettings; }
            // value must be a MotorSetting or null because of the cast. Each allowed operation
            // type is given the same setting, so it stays in step with the mode.
            set
            {
                this.motorSettings = (MotorSetting)value;

                for (int i = 0; i < this.allowedOperationTypes.Count; i++)
                {
                    if (this.allowedOperationTypes[i] != null)
                    {
                        ((BaseOperationType)this.allowedOperationTypes[i]).MotorSettings = value;
                    }
                }
            }
        }


        /// <summary>
        /// Reuses an existing setting by clearing its operations, or creates a new one through the
        /// property so the allowed types receive it too. Only then does the subclass add its
        /// defaults.
        /// </summary>
        public void SetOperations()
        {
            if (this.MotorSettings != null)
            {
                this.MotorSettings.OperationsClear();
            }
            else
            {
                this.MotorSettings = new MotorSetting();
            }

            this.FillOperations();
        }

      /// <summary>
        /// Referenz auf eine Liste vom Typ einer IList fuer die erlaubten Operationstypen
        /// </summary>
        public IList<IOperationType> AllowedOperationTypes
        {
            get { return this.allowedOperationTypes; }
        }



        /// <summary>
        /// Prueft, ob der Operationstyp in der Liste der erlaubten Operationstypen in der IList vorhanden ist
        /// </summary>
        /// <param name="operationType"></param>
        /// <returns></returns>
        public bool IsAllowedOperationType(IOperationType operationType)
        {
            // Matching follows the list's Contains, that is, the Equals of the operation type
            // objects.
            return AllowedOperationTypes.Contains(operationType);
        }

        /// <summary>
        /// Equality ignores the setting and operations and depends only on the concrete class;
        /// GetHashCode uses the same type, so hashing agrees.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj != null && obj.GetType().Equals(GetType());
        }

        public override int GetHashCode()
        {
            return GetType().GetHashCode();
        }

        /// <summary>
        /// Explicit interface member returning the runtime type, the same as object.GetType.
        /// </summary>
        System.Type IOperatingMode.GetType()
        {
            return this.GetType();
        }
    }
}
