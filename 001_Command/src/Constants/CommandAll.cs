namespace Command.Constants
{
    internal enum CommandAll
    {
        StepMode = 103,
        MotorAddress = 109,
        PhaseCurrent = 105,
        CurrentReduction = 114,
        ReverseClearance = 122,
        LimitSwitchBehaviour = 108,
        EncoderRotary = 0x49,
        EncoderDirection = 0x71,          // q
        AngelDeviationMax = 0x58,         // X
        AnalogueMin = 0x51,               // Q
        AnalogueMax = 0x52,               // R
        DeadZone = 0x3D,                  // =
        DebounceTime = 0x4B,              // K
        SendStatusWhenCompleted = 0x4A,   // J
        EnableAutoCorrect = 0x46,         // F
        SoftwareFilter = 0x66,            // f
        PositionMode = 0x70,              // p
        Way = 0x73,                       // s
        StartFrequerncy = 0x75,           // u
        FrequencyMax = 0x6F,              // o
        FrequencyMax2 = 0x6E,             // n
        Ramp = 0x62,                      // b
        RampBrake = 0x42,                 // B
        RampQuickStopp = 0x48,            // H
        RotationDirection = 0x64,         // d
        ReverseRotationDirection = 0x74,  // t Richtung des Referenzlaufs umkehren 
        Break = 0x50,                     // P
        Repeat = 0x57,                    // W
        NextRecord = 0x4E,                // N
        Error = 0x45,                     // E
        Start = 0x77,                     // w
        RotationMode = 0x55,              // U
        SwingOutTime = 0x4F,              // O
        Version = 0x76,                   // v
        SupressResponse = 0x7C,           // |
        CommandIO = 0x59,                 // Y
        InputMask = 0x4C,                 // L
        InputMaskEdge = 0x68,             // h
    }
}
