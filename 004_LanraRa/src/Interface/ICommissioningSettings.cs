/*
 * Contract for the full set of commissioning values that an ICommissioningController writes to or
 * reads from a motor. These include gain ranges, brake timings, encoder and filter options,
 * swing-out and tolerance ranges, current, step mode and gear values, I/O masks with per-channel
 * selections, and motor design data. getCommissioningTo and setCommissioningTo move the whole set
 * to or from a CommissioningTo, the type the controller's save methods take.
 */
using System;
using System.Collections.Generic;
using LanraRa.TO;
using Command.Constants;

namespace LanraRa.Interface
{
    public interface ICommissioningSettings
    {
        UInt16 PLow { get; set; }
        UInt16 PHigh { get; set; }
        UInt16 PScale { get; set; }
        UInt16  ILow { get; set; }
        UInt16 IHigh { get; set; }
        UInt16 IScale { get; set; }
        /// <summary>
        /// The brake times are UInt32 and cannot be negative; the other integer members here are
        /// signed Int32.
        /// </summary>
        UInt32 BrakeTA { get; set; }
        UInt32 BrakeTB { get; set; }
        UInt32 BrakeTC { get; set; }
        Int32 RotencInc { get; set; }
        Int32 Filter { get; set; }
        Int32 DebounceTime { get; set; }
        Double LowerBarrier { get; set; }
        Double UpperBarrier { get; set; }
        Int32 Play { get; set; }
        Command.Constants.RotationDirectionMode RotationDirectionMode { get; set; }
        Boolean ReverseEncoderRotatingDirection { get; set; }
        Boolean FinalySendStatus { get; set; }
        Int32 ErrorCorrectionRecordNumber { get; set; }
        Boolean EnableSpeedMonitoring { get; set; }
        Boolean EnableAutomaticErrorCorrection { get; set; }
        /// <summary>
        /// Each of these groups holds its minimum, maximum and value (plus an interval for
        /// swing-out) as separate properties. Nothing in this interface forces the value to lie
        /// between the bounds.
        /// </summary>
        Int32 SwingOutTimeMinimum { get; set; }
        Int32 SwingOutTimeMaximum { get; set; }
        Int32 SwingOutTimeInterval { get; set; }
        Int32 SwingOutTimeValue { get; set; }
        Int32 ToleranceWidthMinimum { get; set; }
        Int32 ToleranceWidthMaximum { get; set; }
        Int32 ToleranceWidthValue { get; set; }
        Int32 PhaseCurrent { get; set; }
        Int32 CurrentReduction { get; set; }
        Int32 ReverseClearance { get; set; }
        Command.Constants.StepMode StepMode { get; set; }
        /// <summary>
        /// The Old step mode, feed constant and gear factor are separate members from StepMode, so
        /// a current value and an older one can be held at the same time.
        /// </summary>
        Command.Constants.StepMode OldStepMode { get; set; }
        Double OldFeedConst { get; set; }
        Double OldGearFactor { get; set; }
        /// <summary>
        /// The interface does not fix the array lengths. The ConstantsDefines mask helpers build
        /// eight-element arrays, which matches the eight Input and Output selection members below.
        /// </summary>
        Boolean[] InputMask { get; set; }
        Boolean[] InputMaskEdge { get; set; }
        Boolean[] Input { get; set; }
        Boolean[] OutputMask { get; set; }
        Boolean[] OutputMaskEdge { get; set; }
        Boolean[] Output { get; set; }
        /// <summary>
        /// ConstantsDefines declares a QUICKSTOPRAMP range of 0 to 8000; this property type does
        /// not apply it.
        /// </summary>
        Int32 QuickStoppRamp { get; set; }
        Command.Constants.MotorDesign motorDesign { get; set; }
        Command.Constants.Wiring WiringType { get; set; }
        Int32 MotorID { get; set; }
        Int32 PolePairs { get; set; }
        Int32 HallMode { get; set; }
        Int32 ClockInterpolated { get; set; }
        /// <summary>
        /// Together with motorDesign, MotorID, PolePairs and HallMode, these are the arguments that
        /// SaveToMotorMotordesignPolepairs takes one by one.
        /// </summary>
        List<Int32> LoadAngle { get; set; }
        Int32 NodeDistance { get; set; }
        Int32 PosCNTOffset { get; set; }
        Int32 CascStart { get; set; }
        Int32 CascStop { get; set; }
        Int32 AnalogOffset { get; set; }
        Int32 AnalogAmplitude { get; set; }
        /// <summary>
        /// The feed constant and gear ratio are each stored as an integer numerator/denominator
        /// pair, while OldFeedConst and OldGearFactor are doubles.
        /// </summary>
        Int32 FeedConstNum { get; set; }
        Int32 FeedConstDenum { get; set; }
        Int32 GearNum { get; set; }
        Int32 GearDenum { get; set; }
        Int32 CurrentPeak { get; set; }
        Int32 CurrentTime { get; set; }

        CommissioningTo getCommissioningTo();
        void setCommissioningTo(CommissioningTo commissioningTo);

        Boolean AutoStartProgrammingLanguage { get; set; }

        Command.Constants.SpeedmodeControlType SpeedmodeControlTypeValue{ get; set; }
        Command.Constants.EncoderType Encodertype { get; set; }
		
        /// <summary>
        /// There is one selection per input channel, numbered 1 to 8, with the same layout for
        /// outputs below.
        /// </summary>
        Command.Constants.InputSelection Input1SelectionValue { get; set; }
        Command.Constants.InputSelection Input2SelectionValue { get; set; }
        Command.Constants.InputSelection Input3SelectionValue { get; set; }
        Command.Constants.InputSelection Input4SelectionValue { get; set; }
        Command.Constants.InputSelection Input5SelectionValue { get; set; }
        Command.Constants.InputSelection Input6SelectionValue { get; set; }
        Command.Constants.InputSelection Input7SelectionValue { get; set; }
        Command.Constants.InputSelection Input8SelectionValue { get; set; }

        Command.Constants.OutputSelection Output1SelectionValue { get; set; }
        Command.Constants.OutputSelection Output2SelectionValue { get; set; }
        Command.Constants.OutputSelection Output3SelectionValue { get; set; }
        Command.Constants.OutputSelection Output4SelectionValue { get; set; }
        Command.Constants.OutputSelection Output5SelectionValue { get; set; }
        Command.Constants.OutputSelection Output6SelectionValue { get; set; }
        Command.Constants.OutputSelection Output7SelectionValue { get; set; }
        Command.Constants.OutputSelection Output8SelectionValue { get; set; }
    }
}
