using System;

namespace Command.Constants
{
    enum NewSoftwareCommandAll
    {
        /// <summary>
        /// Parameter:StepMode/Move direction
        /// 0 = full step
        /// 1 = half step
        /// 2 = quarter step
        /// 3 = fifth step
        /// 4 = eighth step
        /// 5 = tenth step
        /// 6 = sixteenth step
        /// 7 = 32-th step
        /// 8 = 64-th step
        /// 9 = adaptive
        /// </summary>
        StepMode= 103, //Zero Byte Parameter Value = Step Mode

        /// <summary>
        /// Parameter:the motor address
        /// 0- 255 = addresses
        /// </summary>
        MotorAddress = 109, //m
        /// <summary>
        /// Parameter:Working mode
        /// 0 = having control position
        /// 1 = open loop
        /// 2 = control speed
        /// </summary>
        OperatingMode = 0x21, //!

        PhaseCurrent = 105,

        CurrentReduction = 114,

        /// <summary>
        /// Parameter:1 byte, the type of limit switch
        /// 0 = switch opener
        /// 1 = switch closed
        /// </summary>
        LimitSwitchType = 101,

        ReverseClearance = 122, //z

        /// <summary>
        /// Parameter: a normal travel profile behavior
        /// 0 = Off
        /// 1 = Free operation backwards
        /// 2 = free operation forward
        /// 3 = brake
        /// </summary>
        LimitSwitchBehaviour = 108, //l

        EncoderRotary = 73, //I 

        EncoderDirection = 113, //q

        AngelDeviationMax = 88, //X

        AnalogueMin = 81,

        AnalogueMax = 82,

        DeadZone = 61,

        SendStatusWhenCompleted = 74,

        EnableAutoCorrect = 70,

        SoftwareFilter = 102,

        PositionMode = 112,

        Way = 115,

        StartFrequerncy = 117,

        FrequencyMax = 111,

        FrequencyMax2 = 110,

        Ramp = 98,

        RotationDirection = 100,

        ReverseRotationDirection = 116,

        Break = 80,

        Repeat = 87,

        NextRecord = 78,

        Error = 69,

        Start = 119,

        MotorStepAngle = 97,

        RotationMode = 85,

        SwingOutTime = 79,

        Version = 118, //v

        RecordParameters = 124,//used for write operation recordnr|32bit value

        SupressResponse = 124,

        CANBaudrate = 167,

        CommandIO = 89,

        InputMask = 76,

        InputMaskEdge = 104,

    }
}
