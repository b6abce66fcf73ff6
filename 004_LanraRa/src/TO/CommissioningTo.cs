/*
 * Carries commissioning values as a plain data holder. Apart from ErrorCorrectionRecords, each
 * private field has a property that returns and stores it unchanged, with no validation,
 * conversion or link between fields. Until assigned, numbers are zero, flags false and enum fields
 * hold the value 0 of their enum, while strings, arrays and lists are null. ErrorCorrectionRecords
 * has no getter and appends incoming operations to an internal list instead of replacing it. The
 * properties motorDesign, Encodertype and SpeedmodeControlTypeString have backing fields spelled
 * differently from their names.
 */
using System;
using System.Collections.Generic;
using LanraRa.Interface;

namespace LanraRa.TO
{
    public class CommissioningTo
    {
        /// <summary>
        /// Unsigned 16-bit values, 0 to 65535, starting at 0; this class keeps the P* and I* values
        /// as separate fields and never combines them.
        /// </summary>
        private ushort pLow, pHigh, pScale, iLow, iHigh, iScale;
        /// <summary>
        /// Unsigned 32-bit values starting at 0, so negative values cannot be stored.
        /// </summary>
        private uint brakeTA, brakeTB, brakeTC;

        /// <summary>
        /// Signed integers starting at 0; negative values are accepted as well.
        /// </summary>
        private int rotencInc, filter, debounceTime;

        /// <summary>
        /// Stored as given; this class keeps no ordering between the two, so the lower value can be
        /// set above the upper one.
        /// </summary>
        private double lowerBarrier, upperBarrier;

        private int play;

        /// <summary>
        /// Minimum, maximum and interval are independent integers; the class relates none of them
        /// to SwingOutTime or ToleranceWidth, and any combination is stored.
        /// </summary>
        private int swingOutTimeMinimum, swingOutTimeMaximum, swingOutTimeInterval;
        private int toleranceWidthMinimum, toleranceWidthMaximum;

        /// <summary>
        /// Kept as text rather than a typed value; null until set.
        /// </summary>
        private string rotationDirectionMode;
        private int phaseCurrent, phaseCurrentStop;

        private bool enableSpeedMonitoring;

        private bool reverseEncoderRotatingDirection;

        private int swingOutTime, toleranceWidth;

        private bool enableAutomaticErrorCorrection;
        /// <summary>
        /// Created on the first assignment to ErrorCorrectionRecords and only ever added to by this
        /// class.
        /// </summary>
        private IList<IOperation> errorCorrectionRecords;
        private int errorCorrectionRecordNumber;
        private string errorCorrectionRecord;
        private bool finalySendStatus;

        private int reverseClearance;

        private string stepModeAsString;

        /// <summary>
        /// Null until set; no length is enforced between the mask, edge mask and value arrays.
        /// </summary>
        private bool[] inputMask, inputMaskEdge, input;
        private bool[] outputMask, outputMaskEdge, output;

        private int quickStoppRamp;

        /// <summary>
        /// Enum fields default to 0 of their type, which is either a member that enum defines for 0
        /// or an unnamed value.
        /// </summary>
        private Command.Constants.MotorDesign motordesign;
        private Command.Constants.Wiring wiringType;

        private int motorID;
        private int polePairs;
        private int hallMode;
        private int clockInterpolated;

        /// <summary>
        /// Null until set; the getter returns the stored list itself, so additions made through it
        /// change this object.
        /// </summary>
        private List<int> loadAngle;

        private int nodeDistance;
        private int posCNTOffset;

        private int cascStart, cascStop;
        private int analogOffset, analogAmplitude;

        /// <summary>
        /// Num and Denum values are stored separately; this class never divides one by the other,
        /// so a zero in either is stored without error.
        /// </summary>
        private int feedConstNum, feedConstDenum;
        private int gearNum, gearDenum;

        private int currentPeak, currentTime;

        private bool autoStartProgrammingLanguage;

        /// <summary>
        /// Backs SpeedmodeControlTypeString.
        /// </summary>
        private String speedmodeControlType;

        private Command.Constants.EncoderType encoderType;

        #region Selektionswerte für Inputs
        /// <summary>
        /// One string per input, 1 to 8, each null until its property is set. There is no indexed
        /// access, so code handling all eight must name each property.
        /// </summary>
        private string input1SelectionValueString, input2SelectionValueString, input3SelectionValueString,
            input4SelectionValueString, input5SelectionValueString, input6SelectionValueString,
            input7SelectionValueString, input8SelectionValueString;
        #endregion 

        #region Selektionswerte für Outputs
        /// <summary>
        /// Same layout as the inputs, for the eight outputs.
        /// </summary>
        private string output1SelectionValueString, output2SelectionValueString, output3SelectionValueString,
            output4SelectionValueString, output5SelectionValueString, output6SelectionValueString,
            output7SelectionValueString, output8SelectionValueString;
        #endregion


        #region Properties

        /// <summary>
        /// Like every simple property here, the setter stores any ushort as given and the getter
        /// returns it unchanged.
        /// </summary>
        public ushort PLow
        {
            get { return pLow; }
            set { pLow = value; }
        }

        public ushort PHigh
        {
            get { return pHigh; }
            set { pHigh = value; }
        }

        public ushort PScale
        {
            get { return pScale; }
            set { pScale = value; }
        }

        public ushort ILow
        {
            get { return iLow; }
            set { iLow = value; }
        }

        public ushort IHigh
        {
            get { return iHigh; }
            set { iHigh = value; }
        }

        public ushort IScale
        {
            get { return iScale; }
            set { iScale = value; }
        }

        /// <summary>
        /// The type is uint, so callers with signed values must convert before assigning; an int
        /// does not convert to uint implicitly.
        /// </summary>
        public uint BrakeTA
        {
            get { return brakeTA; }
            set { brakeTA = value; }
        }

        public uint BrakeTB
        {
            get { return brakeTB; }
            set { brakeTB = value; }
        }

        public uint BrakeTC
        {
            get { return brakeTC; }
            set { brakeTC = value; }
        }

        public int RotencInc
        {
            get { return rotencInc; }
            set { rotencInc = value; }
        }

        public int Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        public int DebounceTime
        {
            get { return debounceTime; }
            set { debounceTime = value; }
        }

        /// <summary>
        /// Any double, including NaN or infinity, is stored as given.
        /// </summary>
        public double LowerBarrier
        {
            get { return lowerBarrier; }
            set { lowerBarrier = value; }
        }

        public double UpperBarrier
        {
            get { return upperBarrier; }
            set { upperBarrier = value; }
        }

        public int Play
        {
            get { return play; }
            set { play = value; }
        }

        public int SwingOutTimeMinimum
        {
            get { return swingOutTimeMinimum; }
            set { swingOutTimeMinimum = value; }
        }

        public int SwingOutTimeMaximum
        {
            get { return swingOutTimeMaximum; }
            set { swingOutTimeMaximum = value; }
        }

        public int SwingOutTimeInterval
        {
            get { return swingOutTimeInterval; }
            set { swingOutTimeInterval = value; }
        }

        public int ToleranceWidthMinimum
        {
            get { return toleranceWidthMinimum; }
            set { toleranceWidthMinimum = value; }
        }

        public int ToleranceWidthMaximum
        {
            get { return toleranceWidthMaximum; }
            set { toleranceWidthMaximum = value; }
        }

        public String RotationDirectionMode
        {
            get { return rotationDirectionMode; }
            set { rotationDirectionMode = value; }
        }

        public int PhaseCurrent
        {
            get { return phaseCurrent; }
            set { phaseCurrent = value; }
        }

        public int PhaseCurrentStop
        {
            get { return phaseCurrentStop; }
            set { phaseCurrentStop = value; }
        }

        public bool EnableSpeedMonitoring
        {
            get { return enableSpeedMonitoring; }
            set { enableSpeedMonitoring = value; }
        }

        public bool ReverseEncoderRotatingDirection
        {
            get { return reverseEncoderRotatingDirection; }
            set { reverseEncoderRotatingDirection = value; }
        }

        public int SwingOutTime
        {
            get { return swingOutTime; }
            set { swingOutTime = value; }
        }

        public int ToleranceWidth
        {
            get { return toleranceWidth; }
            set { toleranceWidth = value; }
        }

        public bool EnableAutomaticErrorCorrection
        {
            get { return enableAutomaticErrorCorrection; }
            set { enableAutomaticErrorCorrection = value; }
        }

        /// <summary>
        /// Write-only: each assignment appends the items of value to the internal list, created on
        /// first use, rather than replacing it. Setting lists of 2 and then 3 items leaves 5
        /// entries. The passed list itself is not kept, only references to its elements. A null
        /// value throws NullReferenceException when Count is read.
        /// </summary>
        public IList<IOperation> ErrorCorrectionRecords
        {
            set
            {
                if (errorCorrectionRecords == null)
                {
                    errorCorrectionRecords = new List<IOperation>();
                }
                for (int i = 0; i < value.Count; i++)
                {
                    errorCorrectionRecords.Add(value[i]);
                }
            }
        }

        /// <summary>
        /// Stored separately from ErrorCorrectionRecord and the record list; this class does not
        /// keep the number, the text and the list in step.
        /// </summary>
        public int ErrorCorrectionRecordNumber
        {
            get { return errorCorrectionRecordNumber; }
            set { errorCorrectionRecordNumber = value; }
        }

        public string ErrorCorrectionRecord
        {
            get { return errorCorrectionRecord; }
            set
            {
                errorCorrectionRecord = value;
            } 
        }

        public bool FinalySendStatus
        {
            get { return finalySendStatus; }
            set { finalySendStatus = value; }
        }

        public int ReverseClearance
        {
            get { return reverseClearance; }
            set { reverseClearance = value; }
        }

        public string StepModeAsString
        {
            get { return stepModeAsString; }
            set { stepModeAsString = value; }
        }

        /// <summary>
        /// These six array properties share the array with the caller in both directions: a setter
        /// keeps the caller's array, not a copy, and a getter hands out the stored array, so
        /// element changes reach this object.
        /// </summary>
        public bool[] InputMask
        {
            get { return inputMask; }
            set { inputMask = value; }
        }
        public bool[] InputMaskEdge
        {
            get { return inputMaskEdge; }
            set { inputMaskEdge = value; }
        }
        public bool[] Input
        {
            get { return input; }
            set { input = value; }
        }

        public bool[] OutputMask
        {
            get { return outputMask; }
            set { outputMask = value; }
        }
        public bool[] OutputMaskEdge
        {
            get { return outputMaskEdge; }
            set { outputMaskEdge = value; }
        }
        public bool[] Output
        {
            get { return output; }
            set { output = value; }
        }

        public int QuickStoppRamp
        {
            get { return quickStoppRamp; }
            set { quickStoppRamp = value; }
        }

        /// <summary>
        /// Named motorDesign with a lower-case first letter and backed by the field motordesign.
        /// </summary>
        public Command.Constants.MotorDesign motorDesign
        {
            get { return motordesign; }
            set { motordesign = value; }
        }

        public Command.Constants.Wiring WiringType
        {
            get { return wiringType; }
            set { wiringType = value; }
        }

        public int MotorID
        {
            get { return motorID; }
            set { motorID = value; }
        }

        public int PolePairs
        {
            get { return polePairs; }
            set { polePairs = value; }
        }

        public int HallMode
        {
            get { return hallMode; }
            set { hallMode = value; }
        }

        public int ClockInterpolated
        {
            get { return clockInterpolated; }
            set { clockInterpolated = value; }
        }

        /// <summary>
        /// The setter replaces the reference, so the previous list is no longer held by this
        /// object.
        /// </summary>
        public List<int> LoadAngle
        {
            get { return loadAngle; }
            set { loadAngle = value; }
        }

        public int NodeDistance
        {
            get { return nodeDistance; }
            set { nodeDistance = value; }
        }

        public int PosCNTOffset
        {
            get { return posCNTOffset; }
            set { posCNTOffset = value; }
        }

        /// <summary>
        /// CascStart and CascStop are separate values; nothing here requires the start to be below
        /// the stop.
        /// </summary>
        public int CascStart
        {
            get { return cascStart; }
            set { cascStart = value; }
        }

        public int CascStop
        {
            get { return cascStop; }
            set { cascStop = value; }
        }

        public int AnalogOffset
        {
            get { return analogOffset; }
            set { analogOffset = value; }
        }

        public int AnalogAmplitude
        {
            get { return analogAmplitude; }
            set { analogAmplitude = value; }
        }

        public int FeedConstNum
        {
            get { return feedConstNum; }
            set { feedConstNum = value; }
        }

        public int FeedConstDenum
        {
            get { return feedConstDenum; }
            set { feedConstDenum = value; }
        }

        public int GearNum
        {
            get { return gearNum; }
            set { gearNum = value; }
        }

        public int GearDenum
        {
            get { return gearDenum; }
            set { gearDenum = value; }
        }

        /// <summary>
        /// CurrentPeak and CurrentTime are plain ints starting at 0 and are stored independently.
        /// </summary>
        public int CurrentPeak
        {
            get { return currentPeak; }
            set { currentPeak = value; }
        }

        public int CurrentTime
        {
            get { return currentTime; }
            set { currentTime = value; }
        }

        public bool AutoStartProgrammingLanguage
        {
            get { return autoStartProgrammingLanguage; }
            set { autoStartProgrammingLanguage = value; }
        }

        /// <summary>
        /// Exposes the field speedmodeControlType under a name ending in String.
        /// </summary>
        public String SpeedmodeControlTypeString
        {
            get { return speedmodeControlType; }
            set { speedmodeControlType = value; }
        }

        /// <summary>
        /// Backed by encoderType; the property name differs in casing from the field.
        /// </summary>
        public Command.Constants.EncoderType Encodertype
        {
            get { return encoderType; }
            set { encoderType = value; }
        }

        /// <summary>
        /// The input and output selection properties map one to one onto the string fields above
        /// and share no logic.
        /// </summary>
        public string Input1SelectionValueString
        {
            get { return input1SelectionValueString; }
            set { input1SelectionValueString = value; }
        }

        public string Input2SelectionValueString
        {
            get { return input2SelectionValueString; }
            set { input2SelectionValueString = value; }
        }

        public string Input3SelectionValueString
        {
            get { return input3SelectionValueString; }
            set { input3SelectionValueString = value; }
        }

        public string Input4SelectionValueString
        {
            get { return input4SelectionValueString; }
            set { input4SelectionValueString = value; }
        }

        public string Input5SelectionValueString
        {
            get { return input5SelectionValueString; }
            set { input5SelectionValueString = value; }
        }

        public string Input6SelectionValueString
        {
            get { return input6SelectionValueString; }
            set { input6SelectionValueString = value; }
        }

        public string Input7SelectionValueString
        {
            get { return input7SelectionValueString; }
            set { input7SelectionValueString = value; }
        }

        public string Input8SelectionValueString
        {
            get { return input8SelectionValueString; }
            set { input8SelectionValueString = value; }
        }

        public string Output1SelectionValueString
        {
            get { return output1SelectionValueString; }
            set { output1SelectionValueString = value; }
        }

        public string Output2SelectionValueString
        {
            get { return output2SelectionValueString; }
            set { output2SelectionValueString = value; }
        }

        public string Output3SelectionValueString
        {
            get { return output3SelectionValueString; }
            set { output3SelectionValueString = value; }
        }

        public string Output4SelectionValueString
        {
            get { return output4SelectionValueString; }
            set { output4SelectionValueString = value; }
        }

        public string Output5SelectionValueString
        {
            get { return output5SelectionValueString; }
            set { output5SelectionValueString = value; }
        }

        public string Output6SelectionValueString
        {
            get { return output6SelectionValueString; }
            set { output6SelectionValueString = value; }
        }

        public string Output7SelectionValueString
        {
            get { return output7SelectionValueString; }
            set { output7SelectionValueString = value; }
        }

        public string Output8SelectionValueString
        {
            get { return output8SelectionValueString; }
            set { output8SelectionValueString = value; }
        }
        #endregion
    }
}
