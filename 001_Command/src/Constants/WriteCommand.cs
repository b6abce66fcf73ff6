/*
 * Byte codes for commands that set motor parameters or store a record.
 */
namespace Command.Constants
{
    enum WriteCommand
    {
        SetMotorAddress = 0x6D,
        SetStepMode = 0x67,
        SetPhaseCurrent = 0x69,
        SetCurrentCutting = 0x72,
        /// <summary>
        /// Same byte as NewSoftwareCommandAll.OperatingMode, so either enum sends the identical
        /// code for this setting.
        /// </summary>
        SetOperationMode = 0x21, // '!'
        SetPositionType = 0x70,
        SetSteps = 0x73,
        SetStartFrequency = 0x75,
        SetMaximumFrequency = 0x6F,
        SetSecondMaximumFrequency = 0x6E,
        SetRamp = 0x62,
        SetDirection = 0x64,
        SetDirectionInversion = 0x74,
        SetOperations = 0x57,
        SetBreak = 0x50,
        SetLimitSwitchType = 0x6C,
        SetLimitSwitchBehaviour = 0x65,
        /// <summary>
        /// Same value as NewSoftwareControlCommands.SetRecord.
        /// </summary>
        StoreRecord = 0x3E, // '>'
        SetReverseClearance = 0x7A,
        /// <summary>
        /// Same value as NewSoftwareControlCommands.ResetPosition.
        /// </summary>
        ResetActualPosition = 0x63, // 'c'
        SetNextOperation = 0x4E,
        SetReverseEncoderRotatingDirection = 0x71,
        SetSwingOutTime = 0x4F,
        SetToleranceWidth = 0x58,
        SetErrorCorrectionRecord = 0x46,
        SetAnalogueMin = 0x51,
        SetAnalogueMax = 0x52,
        SetFinalySendStatus = 0x4A,
        /// <summary>
        /// Same value as NewSoftwareControlCommands.SetNewSotware, which the motor needs before it
        /// accepts later queries.
        /// </summary>
        SetNewSoftware = 0x2A, // '*'

    }
}
