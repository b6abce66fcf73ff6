/*
 * Holds one set of drive commissioning parameters and moves it between three forms: a default set,
 * a copy of another set, and a transfer object whose enum fields are text. The parameterless
 * constructor fills in defaults. The copy constructor reads every value from another instance
 * through its properties. getCommissioningTo and setCommissioningTo map the values out to and back
 * from LanraRa.TO.CommissioningTo, converting enums to and from strings on the way. Apart from the
 * LoadAngle getter, each property only reads or writes its backing field, so all rules about
 * ranges and consistency live with the callers.
 */
namespace LanraRa.ConvertXML.Version051 {
    using Command.Constants;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;

    /// <summary>
    /// Plain mutable settings object with no validation and no locking; any caller holding a
    /// reference can change any value at any time. Arrays and lists are shared by reference between
    /// instances and transfer objects in several places, so edits made through one holder can show
    /// up in another.
    /// </summary>
    public class CommissioningSettings : LanraRa.Interface.ICommissioningSettings {
        // *** LowLevel Parameters
        private RotationDirectionMode rotationDirectionMode;   //RotationDirectionMode
        private bool reverseEncoderRotatingDirection;          //EncoderPolarity
        private bool finalySendStatus;                         //motorStop
        private int errorCorrectionRecord;                     //active record
        private bool enableSpeedMonitoring;
        private bool enableAutomaticErrorCorrection;
        private int swingOutTimeMinimum;                       //SwingOutTimeMinimum
        private int swingOutTimeMaximum;                       //SwingOutTimeMaximum
        private int swingOutTimeInterval;                      //SwingOutTimeInterval
        private int swingOutTimeValue;                         //SwingOutTime
        private int toleranceWidthMinimum;                     //ToleranceWidthMinimum
        private int toleranceWidthMaximum;                     //ToleranceWidthMaximum
        private int toleranceWidthValue;                       //ToleranceWidth
        private int phaseCurrent;                              //PhaseCurrent
        private int currentReduction;                          //PhaseCurent Stop
        private int reverseClearance;                          //ReversClearance
        private StepMode stepMode;
        /// <summary>
        /// The old step mode, feed constant and gear factor are copied by the copy constructor but
        /// are not carried by the transfer object, so a round trip through CommissioningTo leaves
        /// them untouched.
        /// </summary>
        private StepMode oldStepMode;
        private double oldFeedConst;
        private double oldGearFactor;
        private int quickStoppRamp;
        private MotorDesign motordesign;
        private Wiring wiringType;
        private int motorID;
        private StepAngle stepAngle;
        private int polePairs;
        private int hallMode;
        private int clockInterpolated;
        /// <summary>
        /// Seven entries after the parameterless constructor. The getter shortens the list in place
        /// when it holds exactly 14 entries.
        /// </summary>
        private List<int> loadAngle;
        private int nodeDistance;
        private int posCNTOffset;
        private int cascStart;
        private int cascStop;
        /// <summary>
        /// Both analog fields carry XmlIgnore on their properties, so XmlSerializer neither writes
        /// nor reads them; they only travel through the constructors and the transfer object.
        /// </summary>
        private int analogOffset;
        private int analogAmplitude;
        /// <summary>
        /// Numerator and denominator are stored as separate ints; no code here reduces or divides
        /// them.
        /// </summary>
        private int feedConstNum;
        private int feedConstDenum;
        private int gearNum;
        private int gearDenum;
        private int currentPeak;
        private int currentTime;
        private bool autoStartProgrammingLanguage;

        // programming language control type
        private SpeedmodeControlType speedmodeControlType;


        private EncoderType encoderType;
        private InputSelection input1SelectionValue;
        private InputSelection input2SelectionValue;
        private InputSelection input3SelectionValue;
        private InputSelection input4SelectionValue;
        private InputSelection input5SelectionValue;
        private InputSelection input6SelectionValue;
        private InputSelection input7SelectionValue;
        private InputSelection input8SelectionValue;
        private OutputSelection output1SelectionValue;
        private OutputSelection output2SelectionValue;
        private OutputSelection output3SelectionValue;
        private OutputSelection output4SelectionValue;
        private OutputSelection output5SelectionValue;
        private OutputSelection output6SelectionValue;
        private OutputSelection output7SelectionValue;
        private OutputSelection output8SelectionValue;
        private ushort pLow;
        private ushort pHigh;
        private ushort pScale;
        private ushort iLow;
        private ushort iHigh;
        private ushort iScale;
        /// <summary>
        /// The brake times are unsigned, so negative values cannot be stored; an out-of-range cast
        /// from int wraps around instead of failing.
        /// </summary>
        private uint brakeTA;
        private uint brakeTB;
        private uint brakeTC;
        private int rotencInc;
        private int filter;
        private int debounceTime;
        private double lowerBarrier;
        private double upperBarrier;
        private int play;
        /// <summary>
        /// The six bool arrays have no fixed length in this class; their lengths come from whoever
        /// supplies them, or from ConstantsDefines for the two masks.
        /// </summary>
        private bool[] inputMask;
        private bool[] inputMaskEdge;
        private bool[] input;
        private bool[] outputMask;
        private bool[] outputMaskEdge;
        private bool[] output;
        
        /// <summary>
        /// Factory-style property. Every read runs the parameterless constructor, so two reads give
        /// two independent instances with default values.
        /// </summary>
        public static CommissioningSettings createCommissioningSettings {
            get {
                return new CommissioningSettings();
            }
        }

        /// <summary>
        /// Copies every setting from another instance, reading through the source's public
        /// properties. Value types are copied, LoadAngle gets a new list, and the bool arrays are
        /// assigned by reference, so this copy and the source share the same arrays. A null source
        /// throws NullReferenceException on its first property access.
        /// </summary>
        public CommissioningSettings(CommissioningSettings commisionSettings) {
            this.enableAutomaticErrorCorrection = commisionSettings.EnableAutomaticErrorCorrection;
            this.currentReduction = commisionSettings.CurrentReduction;
            this.reverseClearance = commisionSettings.ReverseClearance;
            this.enableSpeedMonitoring = commisionSettings.EnableSpeedMonitoring;
            // The source's ErrorCorrectionRecordNumber property is backed by its
            // errorCorrectionRecord field, so this carries the active record number across
            // unchanged.
            this.errorCorrectionRecord = commisionSettings.ErrorCorrectionRecordNumber;
            this.finalySendStatus = commisionSettings.FinalySendStatus;
            this.phaseCurrent = commisionSettings.PhaseCurrent;
            this.reverseEncoderRotatingDirection = commisionSettings.ReverseEncoderRotatingDirection;
            this.swingOutTimeInterval = commisionSettings.SwingOutTimeInterval;
            this.swingOutTimeMaximum = commisionSettings.SwingOutTimeMaximum;
            this.swingOutTimeMinimum = commisionSettings.SwingOutTimeMinimum;
            this.swingOutTimeValue = commisionSettings.SwingOutTimeValue;
            this.toleranceWidthMaximum = commisionSettings.ToleranceWidthMaximum;
            this.toleranceWidthMinimum = commisionSettings.ToleranceWidthMinimum;
            this.toleranceWidthValue = commisionSettings.ToleranceWidthValue;
            this.play = commisionSettings.Play;
            this.filter = commisionSettings.Filter;
            this.upperBarrier = commisionSettings.UpperBarrier;
            this.lowerBarrier = commisionSettings.LowerBarrier;
            this.stepMode = commisionSettings.StepMode;
            // From here the copy constructor assigns through this instance's properties instead of
            // its fields; every setter here just stores the value, so the effect is the same.
            this.OldStepMode = commisionSettings.OldStepMode;
            this.OldFeedConst = commisionSettings.OldFeedConst;
            this.OldGearFactor = commisionSettings.OldGearFactor;
            this.rotencInc = commisionSettings.RotencInc;
            this.rotationDirectionMode = commisionSettings.RotationDirectionMode;
            this.brakeTA = commisionSettings.BrakeTA;
            this.brakeTB = commisionSettings.BrakeTB;
            this.brakeTC = commisionSettings.BrakeTC;
            // A null input mask is replaced by the default from ConstantsDefines, so a copy always
            // starts with a non-null InputMask. The edge and state arrays below get no such
            // replacement and may stay null.
            if (commisionSettings.InputMask == null) {
                this.InputMask = LanraRa.Constants.ConstantsDefines.INPUT_MASK();
            }
            else {
                // Same array instance as the source, not a copy: changing an element through
                // either object changes it for both.
                this.InputMask = commisionSettings.InputMask;
            }
            // The edge and raw input arrays are shared by reference and may be null.
            this.inputMaskEdge = commisionSettings.InputMaskEdge;
            this.input = commisionSettings.Input;
            // Same rule as for InputMask: a null output mask becomes the ConstantsDefines default.
            if (commisionSettings.OutputMask == null) {
                this.OutputMask = LanraRa.Constants.ConstantsDefines.OUTPUT_MASK();
            }
            else {
                this.OutputMask = commisionSettings.OutputMask;
            }
            
            this.outputMaskEdge = commisionSettings.OutputMaskEdge;
            this.output = commisionSettings.Output;
            this.debounceTime = commisionSettings.DebounceTime;
            this.quickStoppRamp = commisionSettings.QuickStoppRamp;
            this.PLow = commisionSettings.PLow;
            this.PHigh = commisionSettings.PHigh;
            this.PScale = commisionSettings.PScale;
            this.ILow = commisionSettings.ILow;
            this.IHigh = commisionSettings.IHigh;
            this.IScale = commisionSettings.IScale;
            this.AutoStartProgrammingLanguage = commisionSettings.AutoStartProgrammingLanguage;
            this.SpeedmodeControlTypeValue = commisionSettings.SpeedmodeControlTypeValue;
            this.Encodertype = commisionSettings.Encodertype;
            // The property is spelled motorDesign in lower camel case. It backs the motordesign
            // field.
            this.motorDesign = commisionSettings.motorDesign;
            this.WiringType = commisionSettings.WiringType;
            this.MotorID = commisionSettings.MotorID;
            this.StepAngle = commisionSettings.StepAngle;
            this.PolePairs = commisionSettings.PolePairs;
            this.HallMode = commisionSettings.HallMode;
            this.ClockInterpolated = commisionSettings.ClockInterpolated;
            // Builds a new list, so adding to or removing from one object's LoadAngle does not
            // affect the other. Reading the source's LoadAngle runs its getter, which dereferences
            // the source field, so the source list must be non-null. If that list has 14 entries,
            // the getter trims the source in place before the copy is made.
            this.LoadAngle = commisionSettings.LoadAngle == null ? null : new List<int>(commisionSettings.LoadAngle);
            this.NodeDistance = commisionSettings.NodeDistance;
            this.PosCNTOffset = commisionSettings.PosCNTOffset;
            this.CascStart = commisionSettings.CascStart;
            this.CascStop = commisionSettings.CascStop;
            this.AnalogOffset = commisionSettings.AnalogOffset;
            this.AnalogAmplitude = commisionSettings.AnalogAmplitude;
            this.FeedConstNum = commisionSettings.FeedConstNum;
            this.FeedConstDenum = commisionSettings.FeedConstDenum;
            this.GearNum = commisionSettings.GearNum;
            this.GearDenum = commisionSettings.GearDenum;
            this.CurrentPeak = commisionSettings.CurrentPeak;
            this.CurrentTime = commisionSettings.CurrentTime;
            this.Input1SelectionValue = commisionSettings.Input1SelectionValue;
            this.Input2SelectionValue = commisionSettings.Input2SelectionValue;
            this.Input3SelectionValue = commisionSettings.Input3SelectionValue;
            this.Input4SelectionValue = commisionSettings.Input4SelectionValue;
            this.Input5SelectionValue = commisionSettings.Input5SelectionValue;
            this.Input6SelectionValue = commisionSettings.Input6SelectionValue;
            this.Input7SelectionValue = commisionSettings.Input7SelectionValue;
            this.Input8SelectionValue = commisionSettings.Input8SelectionValue;
            this.Output1SelectionValue = commisionSettings.Output1SelectionValue;
            this.Output2SelectionValue = commisionSettings.Output2SelectionValue;
            this.Output3SelectionValue = commisionSettings.Output3SelectionValue;
            this.Output4SelectionValue = commisionSettings.Output4SelectionValue;
            this.Output5SelectionValue = commisionSettings.Output5SelectionValue;
            this.Output6SelectionValue = commisionSettings.Output6SelectionValue;
            this.Output7SelectionValue = commisionSettings.Output7SelectionValue;
            this.Output8SelectionValue = commisionSettings.Output8SelectionValue;
        }

        /// <summary>
        /// Default settings. The rotation and encoder flags, the speed monitoring and automatic
        /// error correction flags, the error correction record and ReverseClearance are not
        /// assigned here, so they keep the CLR defaults false and 0. XmlSerializer needs this
        /// public parameterless constructor to create instances; when it reads a document, values
        /// from the XML overwrite these defaults.
        /// </summary>
        public CommissioningSettings() {
            this.phaseCurrent = 10;         // PHASE_CURRENT_DEFAULT
            this.currentReduction = 10;       // CURRENT_REDUCTION_DEFAULT
            this.swingOutTimeInterval = 10; // SWING_OUT_TIME_INTERVAL_DEFAULT
            // The swing-out range defaults to 0–2500 with a step of 10 and a value of 80. The
            // value sits inside the range, but no setter enforces this.
            this.swingOutTimeMaximum = 2500;  // SWING_OUT_TIME_MAXIMUM_DEFAULT
            this.swingOutTimeMinimum = 0;     // SWING_OUT_TIME_MINIMUM_DEFAULT
            this.swingOutTimeValue = 80;    // SWING_OUT_TIME_VALUE_DEFAULT
            // The tolerance width defaults to the range 0–250 with a value of 2.
            this.toleranceWidthMaximum = 250; // TOLERANCE_WIDTH_MAXIMUM_DEFAULT
            this.toleranceWidthMinimum = 0;   // TOLERANCE_WIDTH_MINIMUM_DEFAULT
            this.toleranceWidthValue = 2;   // TOLERANCE_WIDTH_VALUE_DEFAULT
            this.filter = 0;
            // The barrier window defaults to -10 to 10, symmetric around zero.
            this.lowerBarrier = -10;
            this.upperBarrier = 10;
            this.play = 0;
            // The current and old step modes both start at FullStep, so they match until a caller
            // changes StepMode.
            this.stepMode = Command.Constants.StepMode.FullStep;
            this.OldStepMode = Command.Constants.StepMode.FullStep;
            // OldGearFactor starts at 1, the neutral factor, while OldFeedConst starts at 0.
            this.OldFeedConst = 0;
            this.OldGearFactor = 1;
            // RotencInc holds the int taken from the Fuenfhundert entry's IncrementType, not the
            // entry itself.
            this.rotencInc = Command.Constants.RotationIncrementType.Fuenfhundert.IncrementType;
            this.rotationDirectionMode = Command.Constants.RotationDirectionMode.Disable;
            this.brakeTA = 0;
            this.brakeTB = 0;
            this.brakeTC = 0;
            // Both masks are taken from ConstantsDefines so that a new instance never has null
            // masks. The copy constructor relies on the same defaults when a source mask is null.
            this.InputMask = LanraRa.Constants.ConstantsDefines.INPUT_MASK();
            // The edge and raw I/O arrays start as null; consumers of these properties must accept
            // null until a caller supplies arrays.
            this.inputMaskEdge = null;
            this.input = null;
            this.OutputMask = LanraRa.Constants.ConstantsDefines.OUTPUT_MASK();
            this.outputMaskEdge = null;
            this.output = null;
            this.debounceTime = 80;
            this.quickStoppRamp = 0;
            this.pLow = 1;
            this.pHigh = 1;
            this.pScale = 58; //0x003A
            this.iLow = 1;
            this.iHigh = 1;
            this.iScale = 200;
            // The programming language does not auto-start by default, and the speed mode uses
            // VelocityLoop.
            this.autoStartProgrammingLanguage = false;
            this.speedmodeControlType = Command.Constants.SpeedmodeControlType.VelocityLoop;
            // The default motor profile is a stepper motor with serial wiring, an incremental
            // encoder with index, and a 1.8 degree step angle.
            this.Encodertype = Command.Constants.EncoderType.Incremental_with_Index;
            this.motorDesign = Command.Constants.MotorDesign.Stepper_Motor;
            this.WiringType = Command.Constants.Wiring.Serial;
            this.MotorID = 0;
            this.StepAngle = Command.Constants.StepAngle.Degrees1_8PerStep;
            // PolePairs, HallMode and ClockInterpolated are plain numeric defaults passed through
            // unchanged; nothing in this class interprets them.
            this.PolePairs = 50;
            this.HallMode = 2371605;
            this.ClockInterpolated = 320;
            // Seven load angle defaults that rise by 2000 per entry: 16384, 18384 and so on up to
            // 28384. Seven is also the length the LoadAngle getter leaves behind when it trims a
            // 14-entry list.
            List<int> list = new List<int>();
            list.Add(16384);
            list.Add(18384);
            list.Add(20384);
            list.Add(22384);
            list.Add(24384);
            list.Add(26384);
            list.Add(28384);
            // Assigned through the setter, so the field holds this exact list object.
            this.LoadAngle = list;
            this.NodeDistance = 4096;
            this.PosCNTOffset = 0;
            // CascStart defaults to 327680 and CascStop to 512. Neither is checked against the
            // other here.
            this.CascStart = 327680;
            this.CascStop = 512;
            this.AnalogOffset = 0;
            // AnalogAmplitude defaults to 32768 with a zero offset. Because of XmlIgnore, these
            // defaults are what an XML-loaded instance keeps.
            this.AnalogAmplitude = 32768;
            // Feed constant numerator and denominator both default to 0, while the gear ratio
            // defaults to 1/1.
            this.FeedConstNum = 0;
            this.FeedConstDenum = 0;
            this.GearNum = 1;
            this.GearDenum = 1;
            this.CurrentPeak = 0;
            this.CurrentTime = 0;
            // Default input assignment: input 1 starts the drive, inputs 2 to 5 carry SelectRec
            // bits 0 to 3 in order, input 6 is ExtRef, and inputs 7 and 8 are unused.
            this.Input1SelectionValue = Command.Constants.InputSelection.StartDrive;
            this.Input2SelectionValue = Command.Constants.InputSelection.SelectRec_Bit0;
            this.Input3SelectionValue = Command.Constants.InputSelection.SelectRec_Bit1;
            this.Input4SelectionValue = Command.Constants.InputSelection.SelectRec_Bit2;
            this.Input5SelectionValue = Command.Constants.InputSelection.SelectRec_Bit3;
            this.Input6SelectionValue = Command.Constants.InputSelection.ExtRef;
            this.Input7SelectionValue = Command.Constants.InputSelection.None;
            this.Input8SelectionValue = Command.Constants.InputSelection.None;
            // Default output assignment: output 1 signals Ready, output 2 signals Running, and
            // outputs 3 to 8 are None.
            this.Output1SelectionValue = Command.Constants.OutputSelection.Ready;
            this.Output2SelectionValue = Command.Constants.OutputSelection.Running;
            this.Output3SelectionValue = Command.Constants.OutputSelection.None;
            this.Output4SelectionValue = Command.Constants.OutputSelection.None;
            this.Output5SelectionValue = Command.Constants.OutputSelection.None;
            this.Output6SelectionValue = Command.Constants.OutputSelection.None;
            this.Output7SelectionValue = Command.Constants.OutputSelection.None;
            this.Output8SelectionValue = Command.Constants.OutputSelection.None;
        }

        /// <summary>
        /// Every property from here on simply gets or sets its field, except LoadAngle. None of
        /// them validate ranges or cross-check related values such as minimum against maximum.
        /// </summary>
        public ushort PLow {
            get {
                return this.pLow;
            }
            set {
                this.pLow = value;
            }
        }

        public ushort PHigh {
            get {
                return this.pHigh;
            }
            set {
                this.pHigh = value;
            }
        }

        public ushort PScale {
            get {
                return this.pScale;
            }
            set {
                this.pScale = value;
            }
        }

        public ushort ILow {
            get {
                return this.iLow;
            }
            set {
                this.iLow = value;
            }
        }

        public ushort IHigh {
            get {
                return this.iHigh;
            }
            set {
                this.iHigh = value;
            }
        }

        public ushort IScale {
            get {
                return this.iScale;
            }
            set {
                this.iScale = value;
            }
        }

        /// <summary>
        /// BrakeTA, BrakeTB and BrakeTC default to 0 and are passed unchanged to the transfer
        /// object.
        /// </summary>
        public uint BrakeTA {
            get {
                return this.brakeTA;
            }
            set {
                this.brakeTA = value;
            }
        }

        public uint BrakeTB {
            get {
                return this.brakeTB;
            }
            set {
                this.brakeTB = value;
            }
        }

        public uint BrakeTC {
            get {
                return this.brakeTC;
            }
            set {
                this.brakeTC = value;
            }
        }

        public int RotencInc {
            get {
                return this.rotencInc;
            }
            set {
                this.rotencInc = value;
            }
        }

        public int Filter {
            get {
                return this.filter;
            }
            set {
                this.filter = value;
            }
        }

        public int DebounceTime {
            get {
                return this.debounceTime;
            }
            set {
                this.debounceTime = value;
            }
        }

        /// <summary>
        /// LowerBarrier is not checked against UpperBarrier; a caller can store a lower value above
        /// the upper one.
        /// </summary>
        public double LowerBarrier {
            get {
                return this.lowerBarrier;
            }
            set {
                this.lowerBarrier = value;
            }
        }

        public double UpperBarrier {
            get {
                return this.upperBarrier;
            }
            set {
                this.upperBarrier = value;
            }
        }

        public int Play {
            get {
                return this.play;
            }
            set {
                this.play = value;
            }
        }


        public RotationDirectionMode RotationDirectionMode {
            get {
                return this.rotationDirectionMode;
            }
            set {
                this.rotationDirectionMode = value;
            }
        }

        public bool ReverseEncoderRotatingDirection {
            get {
                return this.reverseEncoderRotatingDirection;
            }
            set {
                this.reverseEncoderRotatingDirection = value;
            }
        }

        public bool FinalySendStatus {
            get {
                return this.finalySendStatus;
            }
            set {
                this.finalySendStatus = value;
            }
        }

        /// <summary>
        /// The public name differs from the field: ErrorCorrectionRecordNumber reads and writes
        /// errorCorrectionRecord. getCommissioningTo exports it both as a number and as text.
        /// </summary>
        public int ErrorCorrectionRecordNumber {
            get {
                return this.errorCorrectionRecord;
            }
            set {
                this.errorCorrectionRecord = value;
            }
        }

        public bool EnableSpeedMonitoring {
            get {
                return this.enableSpeedMonitoring;
            }
            set {
                this.enableSpeedMonitoring = value;
            }
        }

        public bool EnableAutomaticErrorCorrection {
            get {
                return this.enableAutomaticErrorCorrection;
            }
            set {
                this.enableAutomaticErrorCorrection = value;
            }
        }

        /// <summary>
        /// The swing-out minimum, maximum, interval and value are independent setters; nothing
        /// keeps the value inside the minimum–maximum range or on an interval step.
        /// </summary>
        public int SwingOutTimeMinimum {
            get {
                return this.swingOutTimeMinimum;
            }
            set {
                this.swingOutTimeMinimum = value;
            }
        }

        public int SwingOutTimeMaximum {
            get {
                return this.swingOutTimeMaximum;
            }
            set {
                this.swingOutTimeMaximum = value;
            }
        }

        public int SwingOutTimeInterval {
            get {
                return this.swingOutTimeInterval;
            }
            set {
                this.swingOutTimeInterval = value;
            }
        }

        public int SwingOutTimeValue {
            get {
                return this.swingOutTimeValue;
            }
            set {
                this.swingOutTimeValue = value;
            }
        }

        public int ToleranceWidthMinimum {
            get {
                return this.toleranceWidthMinimum;
            }
            set {
                this.toleranceWidthMinimum = value;
            }
        }

        public int ToleranceWidthMaximum {
            get {
                return this.toleranceWidthMaximum;
            }
            set {
                this.toleranceWidthMaximum = value;
            }
        }

        public int ToleranceWidthValue {
            get {
                return this.toleranceWidthValue;
            }
            set {
                this.toleranceWidthValue = value;
            }
        }

        public int PhaseCurrent {
            get {
                return this.phaseCurrent;
            }
            set {
                this.phaseCurrent = value;
            }
        }

        /// <summary>
        /// In the transfer object this value is named PhaseCurrentStop.
        /// </summary>
        public int CurrentReduction {
            get {
                return this.currentReduction;
            }
            set {
                this.currentReduction = value;
            }
        }

        public int ReverseClearance {
            get {
                return this.reverseClearance;
            }
            set {
                this.reverseClearance = value;
            }
        }

        /// <summary>
        /// Exported as text by EnumPattern.toString and read back by EnumPattern.Parse, so the
        /// string must name a valid StepMode on the way back in.
        /// </summary>
        public StepMode StepMode {
            get {
                return this.stepMode;
            }
            set {
                this.stepMode = value;
            }
        }

        /// <summary>
        /// Read only by the copy constructor within this class. The transfer object has no field
        /// for it.
        /// </summary>
        public StepMode OldStepMode {
            get {
                return this.oldStepMode;
            }
            set {
                this.oldStepMode = value;
            }
        }

         public double OldFeedConst {
            get {
                return this.oldFeedConst;
            }
            set {
                this.oldFeedConst = value;
            }
        }

        public double OldGearFactor {
            get {
                return this.oldGearFactor;
            }
            set {
                this.oldGearFactor = value;
            }
        }

        public int QuickStoppRamp {
            get {
                return this.quickStoppRamp;
            }
            set {
                this.quickStoppRamp = value;
            }
        }

        /// <summary>
        /// The lower camel case name is the one used by the copy constructor, by both transfer
        /// methods and, by default, as the XmlSerializer element name.
        /// </summary>
        public MotorDesign motorDesign {
            get {
                return this.motordesign;
            }
            set {
                this.motordesign = value;
            }
        }

        public Wiring WiringType {
            get {
                return this.wiringType;
            }
            set {
                this.wiringType = value;
            }
        }

        public int MotorID {
            get {
                return this.motorID;
            }
            set {
                this.motorID = value;
            }
        }

        /// <summary>
        /// StepAngle is copied by the copy constructor but is not part of the transfer object
        /// mapping, so setCommissioningTo leaves it as it is.
        /// </summary>
        public StepAngle StepAngle {
            get {
                return this.stepAngle;
            }
            set {
                this.stepAngle = value;
            }
        }

        public int PolePairs {
            get {
                return this.polePairs;
            }
            set {
                this.polePairs = value;
            }
        }

        public int HallMode {
            get {
                return this.hallMode;
            }
            set {
                this.hallMode = value;
            }
        }

        public int ClockInterpolated {
            get {
                return this.clockInterpolated;
            }
            set {
                this.clockInterpolated = value;
            }
        }

        /// <summary>
        /// The only property with logic. Reading it can change the stored list, and the field must
        /// be non-null because Count is read directly.
        /// </summary>
        public List<int> LoadAngle {
            get {
                // Only a count of exactly 14 triggers the trim. For example, the seven defaults
                // plus seven appended values give 14; RemoveRange(0, 7) drops indices 0 to 6 and
                // keeps the last seven. Lists of 7, 13 or 15 entries are returned unchanged.
                if (this.loadAngle.Count == 14) {
                    // The removal happens on the shared list object itself, so every holder of
                    // this reference, including a transfer object given this list, sees the
                    // shortened list.
                    this.loadAngle.RemoveRange(0, 7);
                }
                return this.loadAngle;
            }
            set {
                // Stores the reference without copying. Later changes by the caller to that list
                // appear here, and a null value is accepted.
                this.loadAngle = value;
            }
        }

        public int NodeDistance {
            get {
                return this.nodeDistance;
            }
            set {
                this.nodeDistance = value;
            }
        }

        public int PosCNTOffset {
            get {
                return this.posCNTOffset;
            }
            set {
                this.posCNTOffset = value;
            }
        }

        public int CascStart {
            get {
                return this.cascStart;
            }
            set {
                this.cascStart = value;
            }
        }

        public int CascStop {
            get {
                return this.cascStop;
            }
            set {
                this.cascStop = value;
            }
        }

        /// <summary>
        /// Excluded from XML serialization; see the constructor defaults for the value an
        /// XML-loaded instance ends up with.
        /// </summary>
        [XmlIgnore]
        public int AnalogOffset {
            get {
                return this.analogOffset;
            }
            set {
                this.analogOffset = value;
            }
        }

        [XmlIgnore]
        public int AnalogAmplitude {
            get {
                return this.analogAmplitude;
            }
            set {
                this.analogAmplitude = value;
            }
        }

        /// <summary>
        /// The feed constant is kept as an integer ratio. Conversions to or from OldFeedConst, a
        /// double, happen outside this class.
        /// </summary>
        public int FeedConstNum {
            get {
                return this.feedConstNum;
            }
            set {
                this.feedConstNum = value;
            }
        }

        public int FeedConstDenum {
            get {
                return this.feedConstDenum;
            }
            set {
                this.feedConstDenum = value;
            }
        }

        public int GearNum {
            get {
                return this.gearNum;
            }
            set {
                this.gearNum = value;
            }
        }

        public int GearDenum {
            get {
                return this.gearDenum;
            }
            set {
                this.gearDenum = value;
            }
        }

        public int CurrentPeak {
            get {
                return this.currentPeak;
            }
            set {
                this.currentPeak = value;
            }
        }

        public int CurrentTime {
            get {
                return this.currentTime;
            }
            set {
                this.currentTime = value;
            }
        }

        public bool AutoStartProgrammingLanguage {
            get {
                return this.autoStartProgrammingLanguage;
            }
            set {
                this.autoStartProgrammingLanguage = value;
            }
        }

        /// <summary>
        /// Stored as the SpeedmodeControlType value. Only the transfer methods convert it to and
        /// from text, using the helpers on SpeedmodeControlType.
        /// </summary>
        public SpeedmodeControlType SpeedmodeControlTypeValue {
            get { 
                return this.speedmodeControlType; 
            }
            set {
                this.speedmodeControlType = value; 
            }
        }



        public EncoderType Encodertype {
            get {
                return this.encoderType;
            }
            set {
                this.encoderType = value;
            }
        }

        public InputSelection Input1SelectionValue {
            get {
                return this.input1SelectionValue;
            }
            set {
                this.input1SelectionValue = value;
            }
        }

        public InputSelection Input2SelectionValue {
            get {
                return this.input2SelectionValue;
            }
            set {
                this.input2SelectionValue = value;
            }
        }

        public InputSelection Input3SelectionValue {
            get {
                return this.input3SelectionValue;
            }
            set {
                this.input3SelectionValue = value;
            }
        }

        public InputSelection Input4SelectionValue {
            get {
                return this.input4SelectionValue;
            }
            set {
                this.input4SelectionValue = value;
            }
        }

        public InputSelection Input5SelectionValue {
            get {
                return this.input5SelectionValue;
            }
            set {
                this.input5SelectionValue = value;
            }
        }

        public InputSelection Input6SelectionValue {
            get {
                return this.input6SelectionValue;
            }
            set {
                this.input6SelectionValue = value;
            }
        }

        public InputSelection Input7SelectionValue {
            get {
                return this.input7SelectionValue;
            }
            set {
                this.input7SelectionValue = value;
            }
        }

        public InputSelection Input8SelectionValue {
            get {
                return this.input8SelectionValue;
            }
            set {
                this.input8SelectionValue = value;
            }
        }

        public OutputSelection Output1SelectionValue {
            get {
                return this.output1SelectionValue;
            }
            set {
                this.output1SelectionValue = value;
            }
        }

        public OutputSelection Output2SelectionValue {
            get {
                return this.output2SelectionValue;
            }
            set {
                this.output2SelectionValue = value;
            }
        }

        public OutputSelection Output3SelectionValue {
            get {
                return this.output3SelectionValue;
            }
            set {
                this.output3SelectionValue = value;
            }
        }

        public OutputSelection Output4SelectionValue {
            get {
                return this.output4SelectionValue;
            }
            set {
                this.output4SelectionValue = value;
            }
        }

        public OutputSelection Output5SelectionValue {
            get {
                return this.output5SelectionValue;
            }
            set {
                this.output5SelectionValue = value;
            }
        }

        public OutputSelection Output6SelectionValue {
            get {
                return this.output6SelectionValue;
            }
            set {
                this.output6SelectionValue = value;
            }
        }

        public OutputSelection Output7SelectionValue {
            get {
                return this.output7SelectionValue;
            }
            set {
                this.output7SelectionValue = value;
            }
        }

        public OutputSelection Output8SelectionValue {
            get {
                return this.output8SelectionValue;
            }
            set {
                this.output8SelectionValue = value;
            }
        }


        /// <summary>
        /// Returns the stored array itself, so callers that change its elements change this
        /// object's mask without calling the setter.
        /// </summary>
        public bool[] InputMask {
            get {
                return this.inputMask;
            }
            set {
                this.inputMask = value;
            }
        }

        public bool[] InputMaskEdge {
            get {
                return this.inputMaskEdge;
            }
            set {
                this.inputMaskEdge = value;
            }
        }

        public bool[] Input {
            get {
                return this.input;
            }
            set {
                this.input = value;
            }
        }

        public bool[] OutputMask {
            get {
                return this.outputMask;
            }
            set {
                this.outputMask = value;
            }
        }

        public bool[] OutputMaskEdge {
            get {
                return this.outputMaskEdge;
            }
            set {
                this.outputMaskEdge = value;
            }
        }

        public bool[] Output {
            get {
                return this.output;
            }
            set {
                this.output = value;
            }
        }

        /// <summary>
        /// Builds a new transfer object from the current values. Enum-typed settings become
        /// strings, all numbers and flags are copied as values, and the bool arrays and the
        /// LoadAngle list are handed over by reference. StepAngle, OldStepMode, OldFeedConst and
        /// OldGearFactor are not exported.
        /// </summary>
        public LanraRa.TO.CommissioningTo getCommissioningTo() {
			LanraRa.TO.CommissioningTo commissioningTo = new LanraRa.TO.CommissioningTo();

            // StepMode is cast to EnumPattern to get its text form; setCommissioningTo turns that
            // text back with EnumPattern.Parse.
            commissioningTo.StepModeAsString = ((EnumPattern)this.StepMode).toString();
            commissioningTo.PhaseCurrent = this.PhaseCurrent;
            // Property names differ across the boundary here: CurrentReduction goes to
            // PhaseCurrentStop, SwingOutTimeValue goes to SwingOutTime, and ToleranceWidthValue
            // goes to ToleranceWidth.
            commissioningTo.PhaseCurrentStop = this.CurrentReduction;
            commissioningTo.ReverseClearance = this.ReverseClearance;
            commissioningTo.ReverseEncoderRotatingDirection = this.ReverseEncoderRotatingDirection;
            commissioningTo.FinalySendStatus = this.FinalySendStatus;
            commissioningTo.SwingOutTime = this.SwingOutTimeValue;
            commissioningTo.SwingOutTimeInterval = this.SwingOutTimeInterval;
            commissioningTo.SwingOutTimeMaximum = this.SwingOutTimeMaximum;
            commissioningTo.SwingOutTimeMinimum = this.SwingOutTimeMinimum;
            commissioningTo.ToleranceWidth = this.ToleranceWidthValue;
            commissioningTo.ToleranceWidthMaximum = this.ToleranceWidthMaximum;
            commissioningTo.ToleranceWidthMinimum = this.ToleranceWidthMinimum;
            commissioningTo.RotationDirectionMode = ((EnumPattern)this.RotationDirectionMode).toString();
            commissioningTo.EnableAutomaticErrorCorrection = this.EnableAutomaticErrorCorrection;
            commissioningTo.ErrorCorrectionRecordNumber = this.ErrorCorrectionRecordNumber;
            // The record number is also exported as decimal text, for example 3 becomes "3".
            // setCommissioningTo reads back only the numeric field.
            commissioningTo.ErrorCorrectionRecord = this.ErrorCorrectionRecordNumber.ToString();
            commissioningTo.EnableSpeedMonitoring = this.EnableSpeedMonitoring;
            commissioningTo.LowerBarrier = this.LowerBarrier;
            commissioningTo.UpperBarrier = this.UpperBarrier;
            commissioningTo.Filter = this.Filter;
            commissioningTo.Play = this.Play;
            // These six arrays are shared with the transfer object, not copied, so edits on the
            // transfer side change this instance too.
            commissioningTo.InputMask = this.InputMask;
            commissioningTo.InputMaskEdge = this.InputMaskEdge;
            commissioningTo.Input = this.Input;
            commissioningTo.OutputMask = this.OutputMask;
            commissioningTo.OutputMaskEdge = this.OutputMaskEdge;
            commissioningTo.Output = this.Output;
            commissioningTo.RotencInc = this.RotencInc;
            commissioningTo.BrakeTA = this.BrakeTA;
            commissioningTo.BrakeTB = this.BrakeTB;
            commissioningTo.BrakeTC = this.BrakeTC;
            commissioningTo.DebounceTime = this.DebounceTime;
            commissioningTo.QuickStoppRamp = this.QuickStoppRamp;
            commissioningTo.PLow = this.PLow;
            commissioningTo.PHigh = this.PHigh;
            commissioningTo.PScale = this.PScale;
            commissioningTo.ILow = this.ILow;
            commissioningTo.IHigh = this.IHigh;
            commissioningTo.IScale = this.IScale;
            commissioningTo.AutoStartProgrammingLanguage = this.AutoStartProgrammingLanguage;
            // The speed mode goes out as text through the SpeedmodeControlType helper;
            // setCommissioningTo uses getSpeedmodeControlType to reverse it.
            commissioningTo.SpeedmodeControlTypeString = Command.Constants.SpeedmodeControlType.getSpeedmodeControlTypeAsString(this.SpeedmodeControlTypeValue);
            // Encoder type, motor design and wiring are copied as enum values, not as text, unlike
            // StepMode and the I/O selections.
            commissioningTo.Encodertype = this.Encodertype;
            commissioningTo.motorDesign = this.motorDesign;
            commissioningTo.WiringType = this.WiringType;
            commissioningTo.MotorID = this.MotorID;
            commissioningTo.PolePairs = this.PolePairs;
            commissioningTo.HallMode = this.HallMode;
            commissioningTo.ClockInterpolated = this.ClockInterpolated;
            // Reads through the LoadAngle getter, so a 14-entry list is trimmed to seven before
            // export, and the transfer object gets the same list object.
            commissioningTo.LoadAngle = this.LoadAngle;
            commissioningTo.NodeDistance = this.NodeDistance;
            commissioningTo.PosCNTOffset = this.PosCNTOffset;
            commissioningTo.CascStart = this.CascStart;
            commissioningTo.CascStop = this.CascStop;
            commissioningTo.AnalogOffset = this.AnalogOffset;
            commissioningTo.AnalogAmplitude = this.AnalogAmplitude;
            commissioningTo.FeedConstNum = this.FeedConstNum;
            commissioningTo.FeedConstDenum = this.FeedConstDenum;
            commissioningTo.GearNum = this.GearNum;
            commissioningTo.GearDenum = this.GearDenum;
            commissioningTo.CurrentPeak = this.CurrentPeak;
            commissioningTo.CurrentTime = this.CurrentTime;
            // Each I/O selection is exported as text through the InputSelection or OutputSelection
            // helper, one call per channel for the eight inputs and then the eight outputs.
            commissioningTo.Input1SelectionValueString = Command.Constants.InputSelection.getInputSelectionAsString(this.Input1SelectionValue);
            commissioningTo.Input2SelectionValueString = Command.Constants.InputSelection.getInputSelectionAsString(this.Input2SelectionValue);
            commissioningTo.Input3SelectionValueString = Command.Constants.InputSelection.getInputSelectionAsString(this.Input3SelectionValue);
            commissioningTo.Input4SelectionValueString = Command.Constants.InputSelection.getInputSelectionAsString(this.Input4SelectionValue);
            commissioningTo.Input5SelectionValueString = Command.Constants.InputSelection.getInputSelectionAsString(this.Input5SelectionValue);
            commissioningTo.Input6SelectionValueString = Command.Constants.InputSelection.getInputSelectionAsString(this.Input6SelectionValue);
            commissioningTo.Input7SelectionValueString = Command.Constants.InputSelection.getInputSelectionAsString(this.Input7SelectionValue);
            commissioningTo.Input8SelectionValueString = Command.Constants.InputSelection.getInputSelectionAsString(this.Input8SelectionValue);
            commissioningTo.Output1SelectionValueString = Command.Constants.OutputSelection.getOutputSelectionAsString(this.Output1SelectionValue);
            commissioningTo.Output2SelectionValueString = Command.Constants.OutputSelection.getOutputSelectionAsString(this.Output2SelectionValue);
            commissioningTo.Output3SelectionValueString = Command.Constants.OutputSelection.getOutputSelectionAsString(this.Output3SelectionValue);
            commissioningTo.Output4SelectionValueString = Command.Constants.OutputSelection.getOutputSelectionAsString(this.Output4SelectionValue);
            commissioningTo.Output5SelectionValueString = Command.Constants.OutputSelection.getOutputSelectionAsString(this.Output5SelectionValue);
            commissioningTo.Output6SelectionValueString = Command.Constants.OutputSelection.getOutputSelectionAsString(this.Output6SelectionValue);
            commissioningTo.Output7SelectionValueString = Command.Constants.OutputSelection.getOutputSelectionAsString(this.Output7SelectionValue);
            commissioningTo.Output8SelectionValueString = Command.Constants.OutputSelection.getOutputSelectionAsString(this.Output8SelectionValue);

            return commissioningTo;
        }

        /// <summary>
        /// Overwrites this instance with the values from a transfer object, reversing
        /// getCommissioningTo. Text fields are parsed back into enums, and arrays and LoadAngle are
        /// taken by reference. Settings the transfer object does not carry, such as StepAngle and
        /// the Old values, keep their current values. Assignments run in order, so if a parse
        /// throws partway through, the fields assigned before it keep their new values.
        /// </summary>
        public void setCommissioningTo(LanraRa.TO.CommissioningTo commissioningTo) {
            // EnumPattern.Parse turns the stored text back into a StepMode. The text must match a
            // StepMode name for the cast to yield a valid step mode.
            this.StepMode = (StepMode)EnumPattern.Parse(typeof(StepMode), commissioningTo.StepModeAsString);
            this.PhaseCurrent = commissioningTo.PhaseCurrent;
            // Reverse of the export mapping: PhaseCurrentStop is written into CurrentReduction.
            this.CurrentReduction = commissioningTo.PhaseCurrentStop;
            this.FinalySendStatus = commissioningTo.FinalySendStatus;
            this.ReverseEncoderRotatingDirection = commissioningTo.ReverseEncoderRotatingDirection;
            this.ReverseClearance = commissioningTo.ReverseClearance;
            this.SwingOutTimeValue = commissioningTo.SwingOutTime;
            this.SwingOutTimeInterval = commissioningTo.SwingOutTimeInterval;
            this.SwingOutTimeMaximum = commissioningTo.SwingOutTimeMaximum;
            this.SwingOutTimeMinimum = commissioningTo.SwingOutTimeMinimum;
            this.ToleranceWidthValue = commissioningTo.ToleranceWidth;
            this.ToleranceWidthMaximum = commissioningTo.ToleranceWidthMaximum;
            this.ToleranceWidthMinimum = commissioningTo.ToleranceWidthMinimum;
            // RotationDirectionMode is parsed the same way as StepMode, from the text written by
            // getCommissioningTo.
            this.RotationDirectionMode = (RotationDirectionMode)EnumPattern.Parse(typeof(RotationDirectionMode), commissioningTo.RotationDirectionMode);
            this.EnableAutomaticErrorCorrection = commissioningTo.EnableAutomaticErrorCorrection;
            // Only the numeric record field is read; the exported text copy,
            // ErrorCorrectionRecord, is ignored on the way back in.
            this.ErrorCorrectionRecordNumber = commissioningTo.ErrorCorrectionRecordNumber;
            this.EnableSpeedMonitoring = commissioningTo.EnableSpeedMonitoring;
            this.LowerBarrier = commissioningTo.LowerBarrier;
            this.UpperBarrier = commissioningTo.UpperBarrier;
            this.Filter = commissioningTo.Filter;
            this.Play = commissioningTo.Play;
            // Unlike the copy constructor, this does not replace null masks with the
            // ConstantsDefines defaults, so a transfer object with null masks leaves this instance
            // with null masks.
            this.InputMask = commissioningTo.InputMask;
            this.InputMaskEdge = commissioningTo.InputMaskEdge;
            this.Input = commissioningTo.Input;
            this.OutputMask = commissioningTo.OutputMask;
            this.OutputMaskEdge = commissioningTo.OutputMaskEdge;
            this.Output = commissioningTo.Output;
            this.RotencInc = commissioningTo.RotencInc;
            this.BrakeTA = commissioningTo.BrakeTA;
            this.BrakeTB = commissioningTo.BrakeTB;
            this.BrakeTC = commissioningTo.BrakeTC;
            this.DebounceTime = commissioningTo.DebounceTime;
            this.QuickStoppRamp = commissioningTo.QuickStoppRamp;
            this.PLow = commissioningTo.PLow;
            this.PHigh = commissioningTo.PHigh;
            this.PScale = commissioningTo.PScale;
            this.ILow = commissioningTo.ILow;
            this.IHigh = commissioningTo.IHigh;
            this.IScale = commissioningTo.IScale;
            this.AutoStartProgrammingLanguage = commissioningTo.AutoStartProgrammingLanguage;
            // SpeedmodeControlTypeString is mapped back to a SpeedmodeControlType value by the
            // helper, not by EnumPattern.Parse.
            this.SpeedmodeControlTypeValue = Command.Constants.SpeedmodeControlType.getSpeedmodeControlType(commissioningTo.SpeedmodeControlTypeString);
            this.Encodertype = commissioningTo.Encodertype;
            this.motorDesign = commissioningTo.motorDesign;
            this.WiringType = commissioningTo.WiringType;
            this.MotorID = commissioningTo.MotorID;
            this.PolePairs = commissioningTo.PolePairs;
            this.HallMode = commissioningTo.HallMode;
            this.ClockInterpolated = commissioningTo.ClockInterpolated;
            // Takes the transfer object's list reference without copying. Any trim happens later,
            // the first time the LoadAngle getter is read.
            this.LoadAngle = commissioningTo.LoadAngle;
            this.NodeDistance = commissioningTo.NodeDistance;
            this.PosCNTOffset = commissioningTo.PosCNTOffset;
            this.CascStart = commissioningTo.CascStart;
            this.CascStop = commissioningTo.CascStop;
            this.AnalogOffset = commissioningTo.AnalogOffset;
            this.AnalogAmplitude = commissioningTo.AnalogAmplitude;
            this.FeedConstNum = commissioningTo.FeedConstNum;
            this.FeedConstDenum = commissioningTo.FeedConstDenum;
            this.GearNum = commissioningTo.GearNum;
            this.GearDenum = commissioningTo.GearDenum;
            this.CurrentPeak = commissioningTo.CurrentPeak;
            this.CurrentTime = commissioningTo.CurrentTime;
            // Each selection string is mapped back through getInputSelection or
            // getOutputSelection, so the strings must be ones those helpers recognise, as produced
            // by getCommissioningTo.
            this.Input1SelectionValue = Command.Constants.InputSelection.getInputSelection(commissioningTo.Input1SelectionValueString);
            this.Input2SelectionValue = Command.Constants.InputSelection.getInputSelection(commissioningTo.Input2SelectionValueString);
            this.Input3SelectionValue = Command.Constants.InputSelection.getInputSelection(commissioningTo.Input3SelectionValueString);
            this.Input4SelectionValue = Command.Constants.InputSelection.getInputSelection(commissioningTo.Input4SelectionValueString);
            this.Input5SelectionValue = Command.Constants.InputSelection.getInputSelection(commissioningTo.Input5SelectionValueString);
            this.Input6SelectionValue = Command.Constants.InputSelection.getInputSelection(commissioningTo.Input6SelectionValueString);
            this.Input7SelectionValue = Command.Constants.InputSelection.getInputSelection(commissioningTo.Input7SelectionValueString);
            this.Input8SelectionValue = Command.Constants.InputSelection.getInputSelection(commissioningTo.Input8SelectionValueString);
            this.Output1SelectionValue = Command.Constants.OutputSelection.getOutputSelection(commissioningTo.Output1SelectionValueString);
            this.Output2SelectionValue = Command.Constants.OutputSelection.getOutputSelection(commissioningTo.Output2SelectionValueString);
            this.Output3SelectionValue = Command.Constants.OutputSelection.getOutputSelection(commissioningTo.Output3SelectionValueString);
            this.Output4SelectionValue = Command.Constants.OutputSelection.getOutputSelection(commissioningTo.Output4SelectionValueString);
            this.Output5SelectionValue = Command.Constants.OutputSelection.getOutputSelection(commissioningTo.Output5SelectionValueString);
            this.Output6SelectionValue = Command.Constants.OutputSelection.getOutputSelection(commissioningTo.Output6SelectionValueString);
            this.Output7SelectionValue = Command.Constants.OutputSelection.getOutputSelection(commissioningTo.Output7SelectionValueString);
            this.Output8SelectionValue = Command.Constants.OutputSelection.getOutputSelection(commissioningTo.Output8SelectionValueString);
        }
    }
}
