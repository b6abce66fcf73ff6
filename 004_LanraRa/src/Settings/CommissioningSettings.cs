/*
 * Holds one complete set of drive commissioning parameters as private fields behind get/set
 * properties, and no setter checks the value it stores. An instance starts either from the fixed
 * defaults of the parameterless constructor, which the static createCommissioningSettings property
 * also uses, or as a copy of any ICommissioningSettings. When copying, a null input or output mask
 * is replaced by the ConstantsDefines default. getCommissioningTo flattens the settings into a new
 * CommissioningTo and turns the enum-like values into strings, and setCommissioningTo reads such
 * an object back and parses those strings. The LoadAngle getter is the only getter that changes
 * state: a list of exactly fourteen entries is cut to its last seven when it is read.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using Command.Constants;
using LanraRa.Constants;
using LanraRa.Interface;
using LanraRa.TO;

namespace LanraRa.Settings
{
    /// <summary>
    /// Commissioning settings.
    /// </summary>
    public class CommissioningSettings : ICommissioningSettings
    {

        /// <summary>
        /// Unsigned 16-bit, so each of these three holds 0 to 65535. The parameterless constructor
        /// starts them at 1, 1 and 58, and they pass unchanged under the same names through both
        /// constructors and both transfer methods.
        /// </summary>
        private ushort pLow;
        private ushort pHigh;
        private ushort pScale;

        /// <summary>
        /// Same 0 to 65535 range as the group above. The defaults are 1, 1 and 200, and the values
        /// go to and from CommissioningTo under the same names.
        /// </summary>
        private ushort iLow;
        private ushort iHigh;
        private ushort iScale;

        /// <summary>
        /// Unsigned 32-bit, so a negative value cannot be stored. All three default to 0, and every
        /// constructor and transfer method copies them one to one.
        /// </summary>
        private uint brakeTA;
        private uint brakeTB;
        private uint brakeTC;

        /// <summary>
        /// The default is read from RotationIncrementType.Fuenfhundert.IncrementType once, when the
        /// parameterless constructor runs. After that it is a plain integer with no link back to
        /// that type.
        /// </summary>
        private int rotencInc;

        /// <summary>
        /// The defaults are: filter 0, debounce time 80, barriers -10.0 and 10.0, play 0. Nothing
        /// in this class keeps lowerBarrier below upperBarrier once a setter or setCommissioningTo
        /// writes them.
        /// </summary>
        private int filter;
        private int debounceTime;
        private double lowerBarrier;
        private double upperBarrier;
        private int play;

        /// <summary>
        /// Defaults to Disable. getCommissioningTo exports it as a string through toString(), and
        /// setCommissioningTo parses it back with EnumPattern.Parse.
        /// </summary>
        private RotationDirectionMode rotationDirectionMode;
        /// <summary>
        /// The parameterless constructor never assigns these four flags, errorCorrectionRecord or
        /// reverseClearance, so a default instance holds false and 0 for them.
        /// </summary>
        private Boolean reverseEncoderRotatingDirection;
        private Boolean finalySendStatus;
        /// <summary>
        /// Backs ErrorCorrectionRecordNumber. getCommissioningTo sends it out twice, once as the
        /// number and once as its decimal string, but setCommissioningTo reads back only the
        /// number.
        /// </summary>
        private int errorCorrectionRecord;
        private Boolean enableSpeedMonitoring;
        private Boolean enableAutomaticErrorCorrection;
        /// <summary>
        /// The swing-out and tolerance-width groups each hold a minimum, a maximum and a current
        /// value, and swing-out also has an interval. Their defaults (0, 2500, value 80, interval
        /// 10, and 0, 250, value 2) keep each value inside its range, but no setter or transfer
        /// method enforces that.
        /// </summary>
        private int swingOutTimeMinimum;
        private int swingOutTimeMaximum;
        private int swingOutTimeInterval;
        private int swingOutTimeValue;
        private int toleranceWidthMinimum;
        private int toleranceWidthMaximum;
        private int toleranceWidthValue;
        /// <summary>
        /// Both default to 10. currentReduction goes to and from the transfer object under the name
        /// PhaseCurrentStop, not CurrentReduction.
        /// </summary>
        private int phaseCurrent;
        private int currentReduction;
        private int reverseClearance;
        /// <summary>
        /// Defaults to FullStep and crosses CommissioningTo only as a string.
        /// </summary>
        private StepMode stepMode;
        /// <summary>
        /// oldStepMode, oldFeedConst and oldGearFactor (defaults FullStep, 0.0 and 1.0) have no
        /// counterpart in CommissioningTo. They carry over only through the copy constructor or
        /// direct property access, and setCommissioningTo leaves them as they are.
        /// </summary>
        private StepMode oldStepMode;
        private double oldFeedConst;
        private double oldGearFactor;
        private int quickStoppRamp;
        /// <summary>
        /// Backs the property named motorDesign. The field and the property differ only in the case
        /// of one letter, so check which one an edit touches.
        /// </summary>
        private MotorDesign motordesign;
        private Wiring wiringType;
        private int motorID;
        /// <summary>
        /// polePairs defaults to 50 and clockInterpolated to 320. hallMode is stored as the fixed
        /// integer the parameterless constructor gives it; no code here reads it apart from
        /// copying.
        /// </summary>
        private int polePairs;
        private int hallMode;
        private int clockInterpolated;
        /// <summary>
        /// Holds seven entries by default. Reads go through the LoadAngle getter, which can shorten
        /// this list in place.
        /// </summary>
        private List<int> loadAngle;
        /// <summary>
        /// Defaults: nodeDistance 0x1000 (4096), posCNTOffset 0, cascStart 0x50000 (327680),
        /// cascStop 512, analogOffset 0, analogAmplitude 0x8000 (32768).
        /// </summary>
        private int nodeDistance;
        private int posCNTOffset;
        private int cascStart;
        private int cascStop;
        private int analogOffset;
        private int analogAmplitude;
        /// <summary>
        /// The feed constant and the gear are each kept as a separate numerator and denominator.
        /// The defaults are 0/0 and 1/1, and no division happens anywhere in this class.
        /// </summary>
        private int feedConstNum;
        private int feedConstDenum;
        private int gearNum;
        private int gearDenum;
        private int currentPeak;
        private int currentTime;
        private bool autoStartProgrammingLanguage;
        /// <summary>
        /// Defaults to VelocityLoop. It crosses CommissioningTo as a string through the
        /// SpeedmodeControlType conversion helpers.
        /// </summary>
        private SpeedmodeControlType speedmodeControlType;
        /// <summary>
        /// Defaults to Incremental_with_Index. Unlike step mode and speed mode, it is handed to
        /// CommissioningTo as the value itself, not as a string.
        /// </summary>
        private EncoderType encoderType;

        /// <summary>
        /// One selection slot per digital input, numbered 1 to 8. The defaults are StartDrive,
        /// SelectRec_Bit0 to SelectRec_Bit3, ExtRef, then None for inputs 7 and 8.
        /// </summary>
        private InputSelection input1SelectionValue;
        private InputSelection input2SelectionValue;
        private InputSelection input3SelectionValue;
        private InputSelection input4SelectionValue;
        private InputSelection input5SelectionValue;
        private InputSelection input6SelectionValue;
        private InputSelection input7SelectionValue;
        private InputSelection input8SelectionValue;

        /// <summary>
        /// One selection slot per digital output. The defaults are Ready, Running and Error on
        /// outputs 1 to 3, and None on the rest.
        /// </summary>
        private OutputSelection output1SelectionValue;
        private OutputSelection output2SelectionValue;
        private OutputSelection output3SelectionValue;
        private OutputSelection output4SelectionValue;
        private OutputSelection output5SelectionValue;
        private OutputSelection output6SelectionValue;
        private OutputSelection output7SelectionValue;
        private OutputSelection output8SelectionValue;

        /// <summary>
        /// The mask comes from ConstantsDefines.INPUT_MASK() in both constructors when no other
        /// value is available. The edge and value arrays get no default and can stay null. Setters
        /// and setCommissioningTo store whatever array they are given, null included.
        /// </summary>
        private Boolean[] inputMask;
        private Boolean[] inputMaskEdge;
        private Boolean[] input;

        /// <summary>
        /// Same rules as the input arrays: the constructors fill the mask from
        /// ConstantsDefines.OUTPUT_MASK() when needed, and the edge and value arrays may remain
        /// null.
        /// </summary>
        private Boolean[] outputMask;
        private Boolean[] outputMaskEdge;
        private Boolean[] output;

        /// <summary>
        /// Each read runs the parameterless constructor, so two reads return two separate default
        /// instances, and a change to one does not show in the other.
        /// </summary>
        public static CommissioningSettings createCommissioningSettings
        {
            get { return new CommissioningSettings(); }
        }

        /// <summary>
        /// <para>Constructor.</para>
        /// <para>Instantiates a commissioning settings object by using a object implenting the 'ICommissioningSettings' interface.</para>
        /// </summary>
        /// <param name="commisionSettings">The commissioning settings object.</param>
        /// <seealso cref="ICommissioningSettings"/>
        public CommissioningSettings(ICommissioningSettings commisionSettings)
        {
            // The first read dereferences commisionSettings, so a null argument throws
            // NullReferenceException before any field is set. Some lines write fields and others
            // go through properties; because every setter here only stores the value, both routes
            // give the same result.
            this.enableAutomaticErrorCorrection = commisionSettings.EnableAutomaticErrorCorrection;
            this.currentReduction = commisionSettings.CurrentReduction;
            this.reverseClearance = commisionSettings.ReverseClearance;
            this.enableSpeedMonitoring = commisionSettings.EnableSpeedMonitoring;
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
            // Copying the three old values here is the only way they move between instances, since
            // CommissioningTo does not carry them.
            this.OldStepMode = commisionSettings.OldStepMode;
            this.OldFeedConst = commisionSettings.OldFeedConst;
            this.OldGearFactor = commisionSettings.OldGearFactor;

            this.rotencInc = commisionSettings.RotencInc;

            this.rotationDirectionMode = commisionSettings.RotationDirectionMode;

            this.brakeTA = commisionSettings.BrakeTA;
            this.brakeTB = commisionSettings.BrakeTB;
            this.brakeTC = commisionSettings.BrakeTC;

            // Only a null mask is replaced by the default. A non-null array is stored as the
            // reference the source getter returns, without being cloned here.
            if (commisionSettings.InputMask == null)
            {
                this.InputMask = ConstantsDefines.INPUT_MASK();
            }
            else
            {
                this.InputMask = commisionSettings.InputMask;
            }

            // Edge and value arrays get no fallback, so a null in the source stays null in the new
            // instance.
            this.inputMaskEdge = commisionSettings.InputMaskEdge;
            this.input = commisionSettings.Input;

            if (commisionSettings.OutputMask == null)
            {
                this.OutputMask = ConstantsDefines.OUTPUT_MASK();
            }
            else
            {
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

            // The source member is also the lower-case motorDesign property, read through the
            // interface like the others.
            this.motorDesign = commisionSettings.motorDesign;

            this.WiringType = commisionSettings.WiringType;

            this.MotorID = commisionSettings.MotorID;

            this.PolePairs = commisionSettings.PolePairs;

            this.HallMode = commisionSettings.HallMode;

            this.ClockInterpolated = commisionSettings.ClockInterpolated;

            // The entries are copied into a new list, so Add or RemoveRange on one object's list
            // does not change the other's. When the source is a CommissioningSettings, this read
            // goes through its getter and can first cut that source's list from 14 entries to 7.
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

            // Selections are copied as enum values directly here. The transfer methods further
            // down convert them to and from strings.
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
        /// <para>Constructor.</para>
        /// <para>Instantiates a commissioning settings object with invalid or robust default values.</para>
        /// </summary>
        public CommissioningSettings()
        {
            // Fields not assigned in this constructor keep their language defaults of 0 or false.
            this.phaseCurrent = 10;
            this.currentReduction = 10;

            // Example of the range rule: value 80 lies between minimum 0 and maximum 2500, and
            // interval 10 divides both 80 and 2500 evenly.
            this.swingOutTimeInterval = 10;
            this.swingOutTimeMaximum = 2500;
            this.swingOutTimeMinimum = 0;
            this.swingOutTimeValue = 80;

            this.toleranceWidthMaximum = 250;
            this.toleranceWidthMinimum = 0;
            this.toleranceWidthValue = 2;

            this.filter = 0;
            this.lowerBarrier = -10.0;
            this.upperBarrier = 10.0;
            this.play = 0;

            // The current and old step modes start equal, and the old gear factor starts at 1.0
            // rather than 0.
            this.stepMode = StepMode.FullStep;
            this.OldStepMode = StepMode.FullStep;
            this.OldFeedConst = 0.0;
            this.OldGearFactor = 1.0;

            this.rotencInc = RotationIncrementType.Fuenfhundert.IncrementType;
            this.rotationDirectionMode = RotationDirectionMode.Disable;
            this.brakeTA = 0;
            this.brakeTB = 0;
            this.brakeTC = 0;

            // The edge and value arrays are explicitly null, so code reading Input or Output on a
            // fresh default instance gets null until something sets them.
            this.InputMask = ConstantsDefines.INPUT_MASK();
            this.inputMaskEdge = null;
            this.input = null;

            this.OutputMask = ConstantsDefines.OUTPUT_MASK();
            this.outputMaskEdge = null;
            this.output = null;
            this.debounceTime = 80;

            this.quickStoppRamp = 0;

            // These numbers match the ranges noted at the field declarations. All stay far below
            // the 65535 limit of ushort.
            this.pLow = 1;
            this.pHigh = 1;
            this.pScale = 58;

            this.iLow = 1;
            this.iHigh = 1;
            this.iScale = 200;

            this.autoStartProgrammingLanguage = false;

            this.speedmodeControlType = SpeedmodeControlType.VelocityLoop;
            this.Encodertype = EncoderType.Incremental_with_Index;

            // The motor block defaults to a stepper with serial wiring, motor ID 0 and 50 pole
            // pairs. The hall mode constant is stored exactly as written.
            this.motorDesign = MotorDesign.Stepper_Motor;
            this.WiringType = Wiring.Serial;
            this.MotorID = 0;
            this.PolePairs = 50;
            this.HallMode = 0x00243015;
            this.ClockInterpolated = 320;
            // 0x4000 is 16384, and each step adds 2000, which gives 16384, 18384, 20384, 22384,
            // 24384, 26384 and 28384. That is seven entries, below the fourteen that make the
            // getter trim.
            this.LoadAngle = new List<int> { 0x4000, (0x4000 + 2000 * 1), (0x4000 + 2000 * 2), (0x4000 + 2000 * 3), (0x4000 + 2000 * 4), (0x4000 + 2000 * 5), (0x4000 + 2000 * 6) };
            this.NodeDistance = 0x1000;
            this.PosCNTOffset = 0;
            this.CascStart = 0x50000;
            this.CascStop = 512;
            this.AnalogOffset = 0;
            this.AnalogAmplitude = 0x8000;
            // The feed constant starts as 0/0 and the gear as 1/1. Both pairs are only stored and
            // passed on here.
            this.FeedConstNum = 0;
            this.FeedConstDenum = 0;
            this.GearNum = 1;
            this.GearDenum = 1;
            this.CurrentPeak = 0;
            this.CurrentTime = 0;

            // The default input map: input 1 is StartDrive, inputs 2 to 5 are SelectRec_Bit0 to
            // SelectRec_Bit3, and input 6 is ExtRef.
            this.Input1SelectionValue = InputSelection.StartDrive;
            this.Input2SelectionValue = InputSelection.SelectRec_Bit0;
            this.Input3SelectionValue = InputSelection.SelectRec_Bit1;
            this.Input4SelectionValue = InputSelection.SelectRec_Bit2;
            this.Input5SelectionValue = InputSelection.SelectRec_Bit3;
            this.Input6SelectionValue = InputSelection.ExtRef;
            this.Input7SelectionValue = InputSelection.None;
            this.Input8SelectionValue = InputSelection.None;

            // The default output map: output 1 is Ready, output 2 is Running and output 3 is
            // Error, with the other five unassigned.
            this.Output1SelectionValue = OutputSelection.Ready;
            this.Output2SelectionValue = OutputSelection.Running;
            this.Output3SelectionValue = OutputSelection.Error;
            this.Output4SelectionValue = OutputSelection.None;
            this.Output5SelectionValue = OutputSelection.None;
            this.Output6SelectionValue = OutputSelection.None;
            this.Output7SelectionValue = OutputSelection.None;
            this.Output8SelectionValue = OutputSelection.None;
        }

        /// <summary>
        /// These and the following accessors are plain reads and writes of their fields, with no
        /// range checks and no side effects.
        /// </summary>
        public ushort PLow { get { return pLow; } set { this.pLow = value; } }
        public ushort PHigh { get { return pHigh; } set { this.pHigh = value; } }
        public ushort PScale { get { return pScale; } set { this.pScale = value; } }

        public ushort ILow { get { return iLow; } set { this.iLow = value; } }
        public ushort IHigh { get { return iHigh; } set { this.iHigh = value; } }
        public ushort IScale { get { return iScale; } set { this.iScale = value; } }

        /// <summary>
        /// A value assigned from a signed source must be non-negative and fit in 32 bits unsigned.
        /// </summary>
        public uint BrakeTA { get { return brakeTA; } set { this.brakeTA = value; } }
        public uint BrakeTB { get { return brakeTB; } set { this.brakeTB = value; } }
        public uint BrakeTC { get { return brakeTC; } set { this.brakeTC = value; } }

        /// <summary>
        /// Any integer is accepted, not only values taken from RotationIncrementType.
        /// </summary>
        public int RotencInc { get { return rotencInc; } set { this.rotencInc = value; } }

        public int Filter { get { return filter; } set { this.filter = value; } }
        public int DebounceTime { get { return debounceTime; } set { this.debounceTime = value; } }
        public double LowerBarrier { get { return lowerBarrier; } set { this.lowerBarrier = value; } }
        public double UpperBarrier { get { return upperBarrier; } set { this.upperBarrier = value; } }
        public int Play { get { return play; } set { this.play = value; } }


        /// <summary>
        /// Rotation direction.
        /// </summary>
        public RotationDirectionMode RotationDirectionMode { get { return rotationDirectionMode; } set { this.rotationDirectionMode = value; } }

        /// <summary>
        /// Reverse the encoder rotating direction (on NanoPC-T only).
        /// </summary>
        public Boolean ReverseEncoderRotatingDirection { get { return reverseEncoderRotatingDirection; } set { this.reverseEncoderRotatingDirection = value; } }

        /// <summary>
        /// Finaly send status information.
        /// </summary>
        public Boolean FinalySendStatus { get { return finalySendStatus; } set { this.finalySendStatus = value; } }

        /// <summary>
        /// Error correction record number.
        /// </summary>
        public int ErrorCorrectionRecordNumber { get { return errorCorrectionRecord; } set { this.errorCorrectionRecord = value; } }

        /// <summary>
        /// Speed monitoring. (True = enable; False = disable).
        /// </summary>
        public Boolean EnableSpeedMonitoring { get { return enableSpeedMonitoring; } set { this.enableSpeedMonitoring = value; } }

        /// <summary>
        /// Automatic error correction. (True = enable; False = disable)
        /// </summary>
        public Boolean EnableAutomaticErrorCorrection { get { return enableAutomaticErrorCorrection; } set { this.enableAutomaticErrorCorrection = value; } }

        /// <summary>
        /// No accessor compares a value with its minimum or maximum, so callers that need the range
        /// have to check it themselves.
        /// </summary>
        public int SwingOutTimeMinimum { get { return swingOutTimeMinimum; } set { this.swingOutTimeMinimum = value; } }
        public int SwingOutTimeMaximum { get { return swingOutTimeMaximum; } set { this.swingOutTimeMaximum = value; } }
        public int SwingOutTimeInterval { get { return swingOutTimeInterval; } set { this.swingOutTimeInterval = value; } }
        public int SwingOutTimeValue { get { return swingOutTimeValue; } set { this.swingOutTimeValue = value; } }
        public int ToleranceWidthMinimum { get { return toleranceWidthMinimum; } set { this.toleranceWidthMinimum = value; } }
        public int ToleranceWidthMaximum { get { return toleranceWidthMaximum; } set { this.toleranceWidthMaximum = value; } }
        public int ToleranceWidthValue { get { return toleranceWidthValue; } set { this.toleranceWidthValue = value; } }

        /// <summary>
        /// CurrentReduction is exported as PhaseCurrentStop in getCommissioningTo and read back
        /// from that same name.
        /// </summary>
        public int PhaseCurrent { get { return phaseCurrent; } set { this.phaseCurrent = value; } }
        public int CurrentReduction { get { return currentReduction; } set { this.currentReduction = value; } }
        public int ReverseClearance { get { return reverseClearance; } set { this.reverseClearance = value; } }

        public StepMode StepMode { get { return stepMode; } set { this.stepMode = value; } }
        /// <summary>
        /// Set only by the constructors, by direct assignment, or when copying from another
        /// ICommissioningSettings.
        /// </summary>
        public StepMode OldStepMode { get { return oldStepMode; } set { this.oldStepMode = value; } }

        /// <summary>
        /// Like OldStepMode, neither transfer method reads or writes these two values.
        /// </summary>
        public double OldFeedConst { get { return oldFeedConst; } set { this.oldFeedConst = value; } }
        public double OldGearFactor { get { return this.oldGearFactor; } set { this.oldGearFactor = value; } }

        public int QuickStoppRamp { get { return quickStoppRamp; } set { this.quickStoppRamp = value; } }

        /// <summary>
        /// Motor Design Property
        /// <remarks>
        /// includes the following motors:
        /// 
        /// DC_Motor,
        /// AC_Motor,
        /// Stepper_Motor
        /// </remarks>
        /// </summary>
        public MotorDesign motorDesign { get { return motordesign; } set { this.motordesign = value;  } }

        /// <summary>
        /// Wiring
        /// <remarks>
        /// includes the following possibilities:
        /// Serial,
        /// Pipeline,
        /// DualBus_Pipeline
        /// </remarks>
        /// </summary>
        public Wiring WiringType { get { return wiringType; } set { this.wiringType = value; } }

        /// <summary>
        /// Motor ID
        /// </summary>
        public int MotorID { get { return motorID; } set { this.motorID = value; } }

        /// <summary>
        /// Pole Pairs.
        /// <remarks>
        /// Motors with permanent magnets have one or more rotor-pole-pair(s), which are arranged with alternating magnetic poles. This means, if the rotor moves, one or two electrical current cycles are necessary.
        /// </remarks>
        /// </summary>
        public int PolePairs { get { return polePairs; } set { this.polePairs = value; } }

        /// <summary>
        /// Hall mode.
        /// </summary>
        public int HallMode { get { return hallMode; } set { this.hallMode = value; } }

        /// <summary>
        /// Clock interpolated.
        /// </summary>
        public int ClockInterpolated { get { return clockInterpolated; } set { this.clockInterpolated = value; } }

        /// <summary>
        /// The only accessor with more than a plain field read. Every read may change the stored
        /// list before returning it, and the returned list is the instance's own list.
        /// </summary>
        public List<int> LoadAngle
        {
            get
            {
                // Only a count of exactly 14 triggers the cut; counts of 13 or 21 are returned
                // untouched. Example: the seven defaults followed by seven more entries added to
                // the same list give 14, and a read drops 16384 to 28384 and keeps the seven added
                // ones.
                if (this.loadAngle.Count == 14)
                {
                    // This removes indexes 0 to 6 in place, so the earlier half is gone for every
                    // holder of this list. A second read then sees 7 entries and changes nothing.
                    this.loadAngle.RemoveRange(0, 7);
                }
                return loadAngle;
            }
            set { this.loadAngle = value; }
        }

        /// <summary>
        /// Node distance.
        /// </summary>
        public int NodeDistance { get { return nodeDistance; } set { this.nodeDistance = value; } }

        /// <summary>
        /// Position value offset.
        /// </summary>
        public int PosCNTOffset { get { return posCNTOffset; } set { this.posCNTOffset = value; } }

        /// <summary>
        /// Starting angle value.
        /// </summary>
        public int CascStart { get { return cascStart; } set { this.cascStart = value; } }

        /// <summary>
        /// Number of offset falls off a starting angle value.
        /// </summary>
        public int CascStop { get { return cascStop; } set { this.cascStop = value; } }

        /// <summary>
        /// XmlSerializer skips this property. After an XML round trip it keeps the parameterless
        /// constructor value, 0 here.
        /// </summary>
        [XmlIgnore]
        public int AnalogOffset { get { return analogOffset; } set { this.analogOffset = value; } }

        /// <summary>
        /// Also skipped by XmlSerializer, so a deserialized instance keeps the default 0x8000. Both
        /// analog values still travel through the CommissioningTo methods.
        /// </summary>
        [XmlIgnore]
        public int AnalogAmplitude { get { return analogAmplitude; } set { this.analogAmplitude = value; } }

        /// <summary>
        /// Feed constant numerator.
        /// </summary>
        public int FeedConstNum { get { return feedConstNum; } set { this.feedConstNum = value; } }
        
        /// <summary>
        /// Feed constant denominator.
        /// </summary>
        public int FeedConstDenum { get { return feedConstDenum; } set { this.feedConstDenum = value; } }
        
        /// <summary>
        /// Gear numerator.
        /// </summary>
        public int GearNum { get { return gearNum; } set { this.gearNum = value; } }
        
        /// <summary>
        /// Gear denominator.
        /// </summary>
        public int GearDenum { get { return gearDenum; } set { this.gearDenum = value; } }
        
        /// <summary>
        /// Current peak.
        /// </summary>
        public int CurrentPeak { get { return currentPeak; } set { this.currentPeak = value; } }
        
        /// <summary>
        /// Current time.
        /// </summary>
        public int CurrentTime { get { return currentTime; } set { this.currentTime = value; } }

        /// <summary>
        /// Autostart Programming Language, PLC code - (devices with EASY programming only).
        /// </summary>
        public bool AutoStartProgrammingLanguage { get { return autoStartProgrammingLanguage; } set { this.autoStartProgrammingLanguage = value; } }

        /// <summary>
        /// The property name ends in Value, and CommissioningTo carries it as
        /// SpeedmodeControlTypeString, not under this name.
        /// </summary>
        public SpeedmodeControlType SpeedmodeControlTypeValue { get { return speedmodeControlType; } set { this.speedmodeControlType = value; } }

        /// <summary>
        /// Incremental Encoder Type
        /// </summary>
        public EncoderType Encodertype { get { return encoderType; } set { this.encoderType = value; } }

        /// <summary>
        /// Eight independent slots. Nothing stops two inputs from holding the same selection.
        /// </summary>
        public InputSelection Input1SelectionValue { get { return input1SelectionValue; } set { this.input1SelectionValue = value; } }
        public InputSelection Input2SelectionValue { get { return input2SelectionValue; } set { this.input2SelectionValue = value; } }
        public InputSelection Input3SelectionValue { get { return input3SelectionValue; } set { this.input3SelectionValue = value; } }
        public InputSelection Input4SelectionValue { get { return input4SelectionValue; } set { this.input4SelectionValue = value; } }
        public InputSelection Input5SelectionValue { get { return input5SelectionValue; } set { this.input5SelectionValue = value; } }
        public InputSelection Input6SelectionValue { get { return input6SelectionValue; } set { this.input6SelectionValue = value; } }
        public InputSelection Input7SelectionValue { get { return input7SelectionValue; } set { this.input7SelectionValue = value; } }
        public InputSelection Input8SelectionValue { get { return input8SelectionValue; } set { this.input8SelectionValue = value; } }

        public OutputSelection Output1SelectionValue { get { return output1SelectionValue; } set { this.output1SelectionValue = value; } }
        public OutputSelection Output2SelectionValue { get { return output2SelectionValue; } set { this.output2SelectionValue = value; } }
        public OutputSelection Output3SelectionValue { get { return output3SelectionValue; } set { this.output3SelectionValue = value; } }
        public OutputSelection Output4SelectionValue { get { return output4SelectionValue; } set { this.output4SelectionValue = value; } }
        public OutputSelection Output5SelectionValue { get { return output5SelectionValue; } set { this.output5SelectionValue = value; } }
        public OutputSelection Output6SelectionValue { get { return output6SelectionValue; } set { this.output6SelectionValue = value; } }
        public OutputSelection Output7SelectionValue { get { return output7SelectionValue; } set { this.output7SelectionValue = value; } }
        public OutputSelection Output8SelectionValue { get { return output8SelectionValue; } set { this.output8SelectionValue = value; } }

        /// <summary>
        /// The getters return the stored arrays themselves, so changing an element through a
        /// returned array changes this instance.
        /// </summary>
        public Boolean[] InputMask { get { return inputMask; } set { this.inputMask = value; } }
        public Boolean[] InputMaskEdge { get { return inputMaskEdge; } set { this.inputMaskEdge = value; } }
        public Boolean[] Input { get { return input; } set { this.input = value; } }

        public Boolean[] OutputMask { get { return outputMask; } set { this.outputMask = value; } }
        public Boolean[] OutputMaskEdge { get { return outputMaskEdge; } set { this.outputMaskEdge = value; } }
        public Boolean[] Output { get { return output; } set { this.output = value; } }

        /// <summary>
        /// Builds a new CommissioningTo on every call and copies each setting except the three old
        /// values. Step mode, rotation direction, speed mode and all sixteen I/O selections become
        /// strings. Arrays and the load-angle list are handed over as references, without cloning.
        /// </summary>
        public CommissioningTo getCommissioningTo()
        {

            CommissioningTo commissioningTo = new CommissioningTo();
            // The string produced here must be one that EnumPattern.Parse in setCommissioningTo
            // turns back into the same step mode, or a round trip changes the value.
            commissioningTo.StepModeAsString = this.StepMode.toString();
            commissioningTo.PhaseCurrent = this.PhaseCurrent;
            // The name changes here: CurrentReduction becomes PhaseCurrentStop, SwingOutTimeValue
            // becomes SwingOutTime, and ToleranceWidthValue becomes ToleranceWidth.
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
            // Converted to text in the same way as the step mode, and it has the same round-trip
            // requirement with EnumPattern.Parse.
            commissioningTo.RotationDirectionMode = this.RotationDirectionMode.toString();
            commissioningTo.EnableAutomaticErrorCorrection = this.EnableAutomaticErrorCorrection;
            commissioningTo.ErrorCorrectionRecordNumber = this.ErrorCorrectionRecordNumber;
            // The record number is written twice, as an int and as its ToString text.
            // setCommissioningTo reads only the int, so the text is for readers of the transfer
            // object.
            commissioningTo.ErrorCorrectionRecord = this.ErrorCorrectionRecordNumber.ToString();
            commissioningTo.EnableSpeedMonitoring = this.EnableSpeedMonitoring;
            commissioningTo.LowerBarrier = this.LowerBarrier;
            commissioningTo.UpperBarrier = this.UpperBarrier;
            commissioningTo.Filter = this.Filter;
            commissioningTo.Play = this.Play;
            // The transfer object receives the same array instances, so edits made through it show
            // up in these settings too.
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

            // Speed mode goes out as a string from the SpeedmodeControlType helper.
            // setCommissioningTo reverses it with getSpeedmodeControlType.
            commissioningTo.SpeedmodeControlTypeString = SpeedmodeControlType.getSpeedmodeControlTypeAsString(this.SpeedmodeControlTypeValue);

            commissioningTo.Encodertype = this.Encodertype;

            commissioningTo.motorDesign = this.motorDesign;

            commissioningTo.WiringType = this.WiringType;

            commissioningTo.MotorID = this.MotorID;

            commissioningTo.PolePairs = this.PolePairs;

            commissioningTo.HallMode = this.HallMode;

            commissioningTo.ClockInterpolated = this.ClockInterpolated;

            // This read goes through the trimming getter, so a 14-entry list is cut to 7 before
            // being handed over. The transfer object then shares the same list instance.
            commissioningTo.LoadAngle = this.LoadAngle;

            commissioningTo.NodeDistance = this.NodeDistance;

            commissioningTo.PosCNTOffset = this.PosCNTOffset;

            commissioningTo.CascStart = this.CascStart;

            commissioningTo.CascStop = this.CascStop;

            // Both analog values are exported here even though XmlSerializer ignores them on this
            // class.
            commissioningTo.AnalogOffset = this.AnalogOffset;

            commissioningTo.AnalogAmplitude = this.AnalogAmplitude;

            commissioningTo.FeedConstNum = this.FeedConstNum;

            commissioningTo.FeedConstDenum = this.FeedConstDenum;

            commissioningTo.GearNum = this.GearNum;

            commissioningTo.GearDenum = this.GearDenum;

            commissioningTo.CurrentPeak = this.CurrentPeak;

            commissioningTo.CurrentTime = this.CurrentTime;

            // Each input selection becomes its string form. For a round trip, getInputSelection
            // must map that string back to the same selection.
            commissioningTo.Input1SelectionValueString = InputSelection.getInputSelectionAsString(this.Input1SelectionValue);
            commissioningTo.Input2SelectionValueString = InputSelection.getInputSelectionAsString(this.Input2SelectionValue);
            commissioningTo.Input3SelectionValueString = InputSelection.getInputSelectionAsString(this.Input3SelectionValue);
            commissioningTo.Input4SelectionValueString = InputSelection.getInputSelectionAsString(this.Input4SelectionValue);
            commissioningTo.Input5SelectionValueString = InputSelection.getInputSelectionAsString(this.Input5SelectionValue);
            commissioningTo.Input6SelectionValueString = InputSelection.getInputSelectionAsString(this.Input6SelectionValue);
            commissioningTo.Input7SelectionValueString = InputSelection.getInputSelectionAsString(this.Input7SelectionValue);
            commissioningTo.Input8SelectionValueString = InputSelection.getInputSelectionAsString(this.Input8SelectionValue);

            // Outputs follow the same string conversion, with getOutputSelection as the reverse
            // step.
            commissioningTo.Output1SelectionValueString = OutputSelection.getOutputSelectionAsString(this.Output1SelectionValue);
            commissioningTo.Output2SelectionValueString = OutputSelection.getOutputSelectionAsString(this.Output2SelectionValue);
            commissioningTo.Output3SelectionValueString = OutputSelection.getOutputSelectionAsString(this.Output3SelectionValue);
            commissioningTo.Output4SelectionValueString = OutputSelection.getOutputSelectionAsString(this.Output4SelectionValue);
            commissioningTo.Output5SelectionValueString = OutputSelection.getOutputSelectionAsString(this.Output5SelectionValue);
            commissioningTo.Output6SelectionValueString = OutputSelection.getOutputSelectionAsString(this.Output6SelectionValue);
            commissioningTo.Output7SelectionValueString = OutputSelection.getOutputSelectionAsString(this.Output7SelectionValue);
            commissioningTo.Output8SelectionValueString = OutputSelection.getOutputSelectionAsString(this.Output8SelectionValue);

            return commissioningTo;
        }

        /// <summary>
        /// Overwrites every exported setting with the transfer object's values and leaves the three
        /// old values untouched. A null argument throws NullReferenceException on the first line.
        /// Values are stored as given, with no range checks and no cross-field checks.
        /// </summary>
        public void setCommissioningTo(CommissioningTo commissioningTo)
        {
            // The string written by getCommissioningTo is parsed back into a StepMode. What
            // happens with a string it does not recognise depends on EnumPattern.Parse.
            this.StepMode = (StepMode)EnumPattern.Parse(typeof(StepMode), commissioningTo.StepModeAsString);
            this.PhaseCurrent = commissioningTo.PhaseCurrent;
            // Mirror of the export: PhaseCurrentStop feeds CurrentReduction, and SwingOutTime and
            // ToleranceWidth feed the Value properties.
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
            this.RotationDirectionMode = (RotationDirectionMode)EnumPattern.Parse(typeof(RotationDirectionMode), commissioningTo.RotationDirectionMode);
            this.EnableAutomaticErrorCorrection = commissioningTo.EnableAutomaticErrorCorrection;
            // Only the integer record number is read; the string copy in the transfer object is
            // ignored.
            this.ErrorCorrectionRecordNumber = commissioningTo.ErrorCorrectionRecordNumber;
            this.EnableSpeedMonitoring = commissioningTo.EnableSpeedMonitoring;
            this.LowerBarrier = commissioningTo.LowerBarrier;
            this.UpperBarrier = commissioningTo.UpperBarrier;
            this.Filter = commissioningTo.Filter;
            this.Play = commissioningTo.Play;
            // Unlike the copy constructor, no default mask is used here. A null mask from the
            // transfer object is stored as null, and non-null arrays are shared by reference.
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

            // Speed mode comes back through getSpeedmodeControlType, the reverse of the helper
            // used during export.
            this.SpeedmodeControlTypeValue = SpeedmodeControlType.getSpeedmodeControlType(commissioningTo.SpeedmodeControlTypeString);

            this.Encodertype = commissioningTo.Encodertype;

            this.motorDesign = commissioningTo.motorDesign;

            this.WiringType = commissioningTo.WiringType;

            this.MotorID = commissioningTo.MotorID;

            this.PolePairs = commissioningTo.PolePairs;

            this.HallMode = commissioningTo.HallMode;

            this.ClockInterpolated = commissioningTo.ClockInterpolated;

            // The list is stored by reference, not copied as in the copy constructor. A 14-entry
            // list stays 14 until the next read of LoadAngle trims it.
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

            // Each input string is converted back by getInputSelection. The result for a string it
            // does not know depends on that helper.
            this.Input1SelectionValue = InputSelection.getInputSelection(commissioningTo.Input1SelectionValueString);
            this.Input2SelectionValue = InputSelection.getInputSelection(commissioningTo.Input2SelectionValueString);
            this.Input3SelectionValue = InputSelection.getInputSelection(commissioningTo.Input3SelectionValueString);
            this.Input4SelectionValue = InputSelection.getInputSelection(commissioningTo.Input4SelectionValueString);
            this.Input5SelectionValue = InputSelection.getInputSelection(commissioningTo.Input5SelectionValueString);
            this.Input6SelectionValue = InputSelection.getInputSelection(commissioningTo.Input6SelectionValueString);
            this.Input7SelectionValue = InputSelection.getInputSelection(commissioningTo.Input7SelectionValueString);
            this.Input8SelectionValue = InputSelection.getInputSelection(commissioningTo.Input8SelectionValueString);

            // Output strings are converted back by getOutputSelection, in the same slot order as
            // the export.
            this.Output1SelectionValue = OutputSelection.getOutputSelection(commissioningTo.Output1SelectionValueString);
            this.Output2SelectionValue = OutputSelection.getOutputSelection(commissioningTo.Output2SelectionValueString);
            this.Output3SelectionValue = OutputSelection.getOutputSelection(commissioningTo.Output3SelectionValueString);
            this.Output4SelectionValue = OutputSelection.getOutputSelection(commissioningTo.Output4SelectionValueString);
            this.Output5SelectionValue = OutputSelection.getOutputSelection(commissioningTo.Output5SelectionValueString);
            this.Output6SelectionValue = OutputSelection.getOutputSelection(commissioningTo.Output6SelectionValueString);
            this.Output7SelectionValue = OutputSelection.getOutputSelection(commissioningTo.Output7SelectionValueString);
            this.Output8SelectionValue = OutputSelection.getOutputSelection(commissioningTo.Output8SelectionValueString);

        }

    }
}
