/*
 * Holds one motor type's data behind the IMotorTypeSetting interface as plain get/set properties
 * without validation. Instances come from three sources. The parameterless constructor fills a
 * default serial stepper profile with an empty load-angle list and a null image path. The static
 * createMotorTypeSetting property builds such a default. The copy constructor reads every
 * interface property of another setting. The protected full-parameter constructor is the one the
 * default constructor chains to.
 */
using System.Collections.Generic;
using LanraRa.Interface;
using Command.Constants;

namespace LanraRa.Settings
{
    public class MotorTypeSetting : IMotorTypeSetting
    {
        /// <summary>
        /// creates a new default motor typesetting
        /// </summary>
        public static MotorTypeSetting createMotorTypeSetting {
            get
            {
                return new MotorTypeSetting();
            }
        }

        /// <summary>
        /// creates a motor typesetting from given parameters
        /// </summary>
        /// <param name="id">motor ID</param>
        /// <param name="type">motor type</param>
        /// <param name="bezeichnung">motor type explanation</param>
        /// <param name="wiringType">motor wiringtype</param>
        /// <param name="design">motor design</param>
        /// <param name="polepairs">motor polepairs</param>
        /// <param name="hallMode">motor hall mode</param>
        /// <param name="loadangle">loadangle</param>
        /// <param name="nodedistance">motor nodedistance</param>
        /// <param name="maxCurrent">maximum motor current</param>
        /// <param name="calibrationCurrent">motor calibration current</param>
        /// <param name="imagePath">path to the motor image</param>
        protected MotorTypeSetting(int id, string type, string bezeichnung, Wiring wiringType, MotorDesign design, int polepairs, int hallMode,
            List<int> loadangle, int nodedistance, double maxCurrent, double calibrationCurrent, string imagePath)
        {
            // Values go through the public setters, which only store them in the backing fields.
            MotorID = id;
            MotorType = type;
            MotorBezeichnung = bezeichnung;
            WiringType = wiringType;
            Design = design;
            Polepairs = polepairs;
            HallMode = hallMode;
            // The list reference is stored as passed, so the caller and this setting share one
            // list.
            LoadAngle = loadangle;
            NodeDistance = nodedistance;
            MaxCurrent = maxCurrent;
            CalibrationCurrent = calibrationCurrent;
            // A null image path is accepted; the default constructor passes null.
            ImagePath = imagePath;
        }
        /// <summary>
        /// creates a default motortype
        /// </summary>
        public MotorTypeSetting()
            : this(0, "Default", "Default", Wiring.Serial, MotorDesign.Stepper_Motor, 50, 2371605, new List<int>(), 8192, 5.5, 4.5, null)
        {
        }

        /// <summary>
        /// creates a new motortypesetting from an existing one
        /// </summary>
        /// <param name="motorTypeSetting">existing motor typesetting from which the data is created</param>
        public MotorTypeSetting(IMotorTypeSetting motorTypeSetting)
        {
            // Reads each property of the source through the interface; a null source throws on
            // this first access, before any field is set.
            MotorID = motorTypeSetting.MotorID;
            MotorType = motorTypeSetting.MotorType;
            MotorBezeichnung = motorTypeSetting.MotorBezeichnung;
            WiringType = motorTypeSetting.WiringType;
            Design = motorTypeSetting.Design;
            Polepairs = motorTypeSetting.Polepairs;
            HallMode = motorTypeSetting.HallMode;
            // Copies the load-angle list into a new list, so changes to either setting's list do
            // not reach the other; a null list stays null.
            LoadAngle = motorTypeSetting.LoadAngle == null ? null : new List<int>(motorTypeSetting.LoadAngle);
            NodeDistance = motorTypeSetting.NodeDistance;
            MaxCurrent = motorTypeSetting.MaxCurrent;
            CalibrationCurrent = motorTypeSetting.CalibrationCurrent;
            ImagePath = motorTypeSetting.ImagePath;
        }

        /// <summary>
        /// Backing fields for the interface properties; every constructor sets all of them.
        /// </summary>
        private int motorID;
        private string motorType;
        private string motorBezeichnung;
        private Wiring wiring;
        private MotorDesign design;
        private int polepairs;
        private int hallMode;
        private List<int> loadAngle;
        private int nodeDistance;
        private double maxCurrent;
        private double calibrationCurrent;
        private string imagePath;

        #region IMotorTypeSetting Members

        /// <summary>
        /// Like every property below, this is a plain accessor with no range or null checks.
        /// </summary>
        public int MotorID
        {
            get
            {
                return this.motorID;
            }
            set
            {
                this.motorID = value;
            }
        }

        public string MotorType
        {
            get
            {
                return this.motorType;
            }
            set
            {
                this.motorType = value;
            }
        }

        public string MotorBezeichnung
        {
            get
            {
                return this.motorBezeichnung;
            }
            set
            {
                this.motorBezeichnung = value;
            }
        }

        public Wiring WiringType
        {
            get
            {
                return this.wiring;
            }
            set
            {
                this.wiring = value;
            }
        }

        public MotorDesign Design
        {
            get
            {
                return this.design;
            }
            set
            {
                this.design = value;
            }
        }

        public int Polepairs
        {
            get
            {
                return this.polepairs;
            }
            set
            {
                this.polepairs = value;
            }
        }

        public int HallMode
        {
            get
            {
                return this.hallMode;
            }
            set
            {
                this.hallMode = value;
            }
        }

        /// <summary>
        /// Returns the stored list itself, so callers can modify it in place; the setter stores the
        /// given reference.
        /// </summary>
        public List<int> LoadAngle
        {
            get
            {
                return this.loadAngle;
            }
            set
            {
                this.loadAngle = value;
            }
        }

        public int NodeDistance
        {
            get
            {
                return this.nodeDistance;
            }
            set
            {
                this.nodeDistance = value;
            }
        }

        public double MaxCurrent
        {
            get
            {
                return this.maxCurrent;
            }
            set
            {
                this.maxCurrent = value;
            }
        }

        public double CalibrationCurrent
        {
            get
            {
                return this.calibrationCurrent;
            }
            set
            {
                this.calibrationCurrent = value;
            }
        }

        /// <summary>
        /// May be null, as it is for the default instance.
        /// </summary>
        public string ImagePath
        {
            get
            {
                return this.imagePath;
            }
            set
            {
                this.imagePath = value;
            }
        }

        #endregion
    }
}
