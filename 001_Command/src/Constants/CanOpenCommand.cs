/*
 * Holds the numeric codes for motor commands. These cover CANopen object indices, control-word and
 * status-word bit masks, operation modes and NMT codes. They also include the single-byte command
 * codes of the older protocol. Several members share a value, so matching a value to a name is not
 * unique.
 */
using System;

namespace Command.Constants
{
    /// <summary>
    /// Indices are written in decimal, with their hex form in trailing comments. For example, 24640
    /// = 0x6040, and 24652 = 0x604C for DimensionFactor.
    /// </summary>
    public static class CanOpenCommand
    {
        /// <summary>
        /// 8192 = 0x2000 and 8193 = 0x2001.
        /// </summary>
        public const UInt16 Schrittmodus = 8192;
        public const UInt16 EnableClosedLoop = 8193;
        public const UInt16 MotorControl = 24640; // 6040 h
        public const UInt16 MotorStatus = 24641; // 6041 h
        public const UInt16 TargetPosition = 24698; // 607a h
        public const UInt16 MaximumFrequency = 24705; // 6081 h
        public const UInt16 MinimumFrequency = 24706; // 6082 h
        public const UInt16 Accelleration = 24707;  // 6083 h
        public const UInt16 Deceleration = 24708; // 6084 h
        public const UInt16 StopDeceleration = 24709; // 6085 h
        public const UInt16 MotionType = 24710; // 6086 h
        public const UInt16 HomeMethod = 24728; // 6098 h
        public const UInt16 HomeSpeeds = 24729; // 6099 h
        public const UInt16 HomeAccelleration = 24730; // 609A h

        public const UInt16 TargetVelocity = 24642;     // 6042 h
        public const UInt16 VelocityDemand = 24643;     // 6043 h
        public const UInt16 ActualVelocity = 24644;     // 6044 h
        public const UInt16 MinMaxVelocity = 24646;     // 6046 h
        public const UInt16 VelocityAcceleration = 24648; // 6048 h
        public const UInt16 VelocityDeceleration = 24649; // 6049 h
        public const UInt16 VelocityQuickStop = 24650;    // 604A h
        public const UInt16 DimensionFactor = 24652;      // 604C h
        public const UInt16 ModusOfOperation = 24672; // 6060 h
        public const UInt16 ModusOfOperationDisplay = 24673; // 6061 h
        public const UInt16 Polarity = 24702; // 607E h

        /// <summary>
        /// These aliases copy other constants, so changing MotorControl also changes controlWord.
        /// Inside this class, Schrittmodus resolves to the constant, not to the class of the same
        /// name.
        /// </summary>
        public const UInt16 controlWord = MotorControl;
        public const UInt16 statusWord = MotorStatus;
        public const UInt16 HomeAcceleration = HomeAccelleration;
        public const UInt16 QuickStopDeceleration = StopDeceleration;
        public const UInt16 SchrittmodusReadWrite = Schrittmodus;
        /// <summary>
        /// Same value as NMT.RESET.
        /// </summary>
        public const byte NMTReset = 0x81;
    }
    /// <summary>
    /// Each value equals the number in its member's name.
    /// </summary>
    public static class Schrittmodus
    {
        public const UInt16 Schritt_1 = 1;
        public const UInt16 Schritt_2 = 2;
        public const UInt16 Schritt_4 = 4;
        public const UInt16 Schritt_5 = 5;
        public const UInt16 Schritt_6 = 6;
        public const UInt16 Schritt_8 = 8;
        public const UInt16 Schritt_10 = 10;
        public const UInt16 Schritt_16 = 16;
        public const UInt16 Schritt_32 = 32;
        public const UInt16 Schritt_255 = 255;
    }
    /// <summary>
    /// These are single-bit masks to be ORed into the control word, as in 1|2|4|8 = 15. aktivateBit
    /// and switchOnBit are both 1. _quickStopBit (4) and quickStopBit (256) are different bits
    /// despite their names.
    /// </summary>
    public static class CanOpenControlBit
    {
        public const UInt16 deaktivateBit = 0;
        public const UInt16 aktivateBit = 1;
        public const UInt16 switchOnBit = 1;
        public const UInt16 enableVoltage = 2;
        public const UInt16 _quickStopBit = 4;
        public const UInt16 enableOperationBit = 8;
        public const UInt16 changeDirectionBit_V_Mode = 64;
        public const UInt16 changeDirectionBit_PPMode = 128;
        public const UInt16 quickStopBit = 256;
    }
    /// <summary>
    /// Each mask is 1 &lt;&lt; n for n from 0 to 13, to be tested by ANDing against the read status
    /// word. Its quickStopBit is 32, unlike the control-word mask of the same name.
    /// </summary>
    public static class CanOpenStatusBit
    {
        public const UInt16 readyToSwitchOnBit = 1;
        public const UInt16 switchedOnBit = 2;
        public const UInt16 operationEnabledBit = 4;
        public const UInt16 faultBit = 8;
        public const UInt16 voltageEnabledBit = 16;
        public const UInt16 quickStopBit = 32;
        public const UInt16 switchOnDisabledBit = 64;
        public const UInt16 warningBit = 128;
        public const UInt16 stopBit = 256;
        public const UInt16 remoteBit = 512;
        public const UInt16 targetReachedBit = 1024;
        public const UInt16 internalLimitActiveBit = 2048;
        public const UInt16 modusSpezifisch1Bit = 4096;
        public const UInt16 modusSpezifisch2Bit = 8192;
    }
    public static class CanOpenModus
    {
        public const byte ProfilePositionMode = 1;
        public const byte VelocityMode = 2;
        public const byte HomingMode = 6;
    }
    /// <summary>
    /// No access modifier is given, so this enum and the ones below are internal to the assembly.
    /// </summary>
    enum NMT
    {
        STOP = 0x01,
        START = 0x02,
        PRE_OP = 0x80,
        RESET = 0x81,
        CAN_RESET = 0x82
    }
    /// <summary>
    /// The values act as byte widths: 1, 2 or 4, with RECORD at 255. I16, U16 and S16 all equal 2,
    /// so an enum value of 2 cannot tell them apart, and neither can 1 or 4.
    /// </summary>
    enum CanType
    {
        RECORD = 255,
        U8 = 1,
        S8 = 1,
        I16 = 2,
        U16 = 2,
        S16 = 2,
        U32 = 4,
        S32 = 4
    }
    /// <summary>
    /// 90 is the same code as OldReadCommand.ReadFromMemoryAddress.
    /// </summary>
    enum NewSoftware
    {
        Read = 90
    }
    enum OldReadCommand
    {
        ReadMotorStatus = 36,
        QueryMotorAddress = 77,
        ReadFromMemoryAddress = 90,
        ReadPosition = 67,
        ReadRecord = 121
    }
    /// <summary>
    /// Every code is below 256, so the byte cast used when setting a packet command keeps it
    /// intact. SetLimitSwitchType (108) and SetLimitSwitchBehaviour (101) are different codes.
    /// </summary>
    enum OldWriteCommand
    {
        SetMotorAddress = 109,
        SetStepMode = 103,
        SetPhaseCurrent = 105,
        SetCurrentCutting = 114,
        SetOperationMode = 33,
        SetPositionType = 112,
        SetSteps = 115,
        SetStartFrequency = 117,
        SetMaximumFrequency = 111,
        SetSecondMaximumFrequency = 110,
        SetRamp = 98,
        SetDirection = 100,
        SetDirectionInversion = 116,
        SetOperations = 87,
        SetBreak = 80,
        SetLimitSwitchType = 108,
        SetLimitSwitchBehaviour = 101,
        StoreRecord = 62,
        SetReverseClearance = 122,
        ResetActualPosition = 99,
        SetNextOperation = 78,
        SetReverseEncoderRotatingDirection = 113,
        SetSwingOutTime = 79,
        SetToleranceWidth = 88,
        SetErrorCorrectionRecord = 70,
        SetAnalogueMin = 81,
        SetAnalogueMax = 82,
        SetFinalySendStatus = 74,
        SetNewSoftware = 42
    }
    enum OldControlCommand
    {
        StartTravelProfile = 65,
        StopTravelProfile = 83,
        IncreaseMaximumFrequency = 43,
        DecreaseMaximumFrequency = 45,
        TriggerOn = 84,
        ResetPositionError = 68
    }
    /// <summary>
    /// ModusMinusEins is -1, which relies on the enum's underlying type being a signed int.
    /// </summary>
    enum HomingMethod
    {
        Modus19 = 19,
        Modus20 = 20,
        Modus33 = 33,
        Modus34 = 34,
        ModusMinusEins = -1
    }
}
