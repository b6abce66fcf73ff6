/*
 * Holds a controller's description as plain read/write properties implementing IControllerSetting:
 * name, type, interface, feature flags, I/O counts, encoder list and maximum motor current. The
 * class also provides default construction and copying from another IControllerSetting. Properties
 * store values without checks. MotorType and ControllerType share one field, and ControllerType is
 * derived from name and type only once, during construction.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using LanraRa.Interface;

namespace LanraRa.Settings
{
    /// <summary>
    /// Mutable settings holder; each property is a direct get and set over one private field.
    /// </summary>
    public class ControllerSetting : IControllerSetting
    {
        /// <summary>
        /// Backing field for both ControllerType and MotorType, so writing either one changes both.
        /// </summary>
        private string controllerType;
        private string name;
        private string type;
        private string schnittstelle;
        private bool closedLoop;
        private bool scopeFunction;
        private bool rampTypes;
        private bool virtualMachine;
        private bool pi;
        private bool bldc;
        /// <summary>
        /// Stored by reference: the setter and the copy constructor keep the caller's list instance
        /// rather than a copy.
        /// </summary>
        private List<int> hallInput;
        private int output;
        private int input;
        private int analoqueInput;
        private bool externalBrake;
        /// <summary>
        /// The protected constructor never sets this, canbus or versionDate, so after default
        /// construction they stay null, false and null.
        /// </summary>
        private List<string> rotationEncoder;
        private bool canbus;
        private string versionDate;
        private double maxMotorCurrent;

        /// <summary>
        /// Every read returns a new default instance, not a shared one.
        /// </summary>
        public static ControllerSetting createControllerSetting
        {
            get
            {
                return new ControllerSetting();
            }
        }

        /// <summary>
        /// ControllerType is the concatenation of name and type, e.g. "Default" + "" gives
        /// "Default".
        /// </summary>
        protected ControllerSetting(string name, string type, string SchnittStelle,
            bool closedLoop, bool scopeFunction, bool rampTypes, double maxMotorCurrent,
            bool externalBrake, bool vm, bool pi, bool bldc, List<int> hallinput,
            int input, int analoqueInput, int output)
        {
            this.Name = name;
            Type = type;
            ControllerType = name + type;
            this.Schnittstelle = SchnittStelle;
            ClosedLoop = closedLoop;
            ScopeFunction = scopeFunction;
            RampTypes = rampTypes;
            MaxMotorCurrent = maxMotorCurrent;
            ExternalBrake = externalBrake;
            VM = vm;
            this.Input = input;
            this.AnaloqueInput = analoqueInput;
            Output = output;
            PI = pi;
            BLDC = bldc;
            HallInput = hallinput;
        }

        /// <summary>
        /// Defaults: name "Default", empty type and interface, every feature flag off except
        /// ExternalBrake, max motor current 7.0, an empty hall input list, Input 6, AnaloqueInput 0
        /// and Output 2.
        /// </summary>
        public ControllerSetting() :
            this("Default", "", "",
            false, false, false, 7.0,
            true, false, false,
            false, new List<int>(0),
            6, 0, 2)
        { }

        /// <summary>
        /// Copies every property, including RotationEncoder, CanBus and VersionDate, which the
        /// other constructor leaves unset. ControllerType is taken as stored rather than rebuilt
        /// from Name and Type. The HallInput and RotationEncoder lists end up shared with the
        /// source, and a null source throws NullReferenceException.
        /// </summary>
        public ControllerSetting(IControllerSetting controllerSetting)
        {
            Name = controllerSetting.Name;
            Type = controllerSetting.Type;
            ControllerType = controllerSetting.ControllerType;

            Schnittstelle = controllerSetting.Schnittstelle;
            ClosedLoop = controllerSetting.ClosedLoop;
            ScopeFunction = controllerSetting.ScopeFunction;
            MaxMotorCurrent = controllerSetting.MaxMotorCurrent;
            RampTypes = controllerSetting.RampTypes;
            RotationEncoder = controllerSetting.RotationEncoder;

            ExternalBrake = controllerSetting.ExternalBrake;
            VM = controllerSetting.VM;
            Input = controllerSetting.Input;
            AnaloqueInput = controllerSetting.AnaloqueInput;
            Output = controllerSetting.Output;
            PI = controllerSetting.PI;
            BLDC = controllerSetting.BLDC;
            HallInput = controllerSetting.HallInput;
            CanBus = controllerSetting.CanBus;
            VersionDate = controllerSetting.VersionDate;
        }

        #region Members from IControllerSettings

        public string ControllerType
        {
            get
            {
                return controllerType;
            }
            set
            {
                controllerType = value;
            }
        }

        /// <summary>
        /// Alias for ControllerType: it reads and writes the same field.
        /// </summary>
        public string MotorType
        {
            get
            {
                return controllerType;
            }
            set
            {
                controllerType = value;
            }
        }

        /// <summary>
        /// Changing Name or Type after construction does not update ControllerType.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public string Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }

        public string Schnittstelle
        {
            get
            {
                return schnittstelle;
            }
            set
            {
                schnittstelle = value;
            }
        }

        public bool ClosedLoop
        {
            get
            {
                return closedLoop;
            }
            set
            {
                closedLoop = value;
            }
        }

        public bool ScopeFunction
        {
            get
            {
                return scopeFunction;
            }
            set
            {
                scopeFunction = value;
            }
        }

        public bool RampTypes
        {
            get
            {
                return rampTypes;
            }
            set
            {
                rampTypes = value;
            }
        }

        /// <summary>
        /// Backed by the virtualMachine field.
        /// </summary>
        public bool VM
        {
            get
            {
                return virtualMachine;
            }
            set
            {
                virtualMachine = value;
            }
        }

        public bool PI
        {
            get
            {
                return pi;
            }
            set
            {
                pi = value;
            }
        }

        public bool BLDC
        {
            get
            {
                return bldc;
            }
            set
            {
                bldc = value;
            }
        }

        /// <summary>
        /// Returns the stored list itself, so changes a caller makes to it also change this
        /// setting.
        /// </summary>
        public List<int> HallInput
        {
            get
            {
                return hallInput;
            }
            set
            {
                hallInput = value;
            }
        }

        public int Output
        {
            get
            {
                return output;
            }
            set
            {
                output = value;
            }
        }

        public int Input
        {
            get
            {
                return input;
            }
            set
            {
                input = value;
            }
        }

        public int AnaloqueInput
        {
            get
            {
                return analoqueInput;
            }
            set
            {
                analoqueInput = value;
            }
        }

        public bool ExternalBrake
        {
            get
            {
                return externalBrake;
            }
            set
            {
                externalBrake = value;
            }
        }

        public List<string> RotationEncoder
        {
            get
            {
                return rotationEncoder;
            }
            set
            {
                rotationEncoder = value;
            }
        }

        public bool CanBus
        {
            get
            {
                return canbus;
            }
            set
            {
                canbus = value;
            }
        }

        public string VersionDate
        {
            get
            {
                return versionDate;
            }
            set
            {
                versionDate = value;
            }
        }

        /// <summary>
        /// No range check: any double, including a negative one, is kept as given.
        /// </summary>
        public double MaxMotorCurrent
        {
            get
            {
                return maxMotorCurrent;
            }
            set
            {
                maxMotorCurrent = value;
            }
        }

        #endregion
    }
}
