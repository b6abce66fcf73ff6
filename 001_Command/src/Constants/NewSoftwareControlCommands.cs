namespace Command.Constants
{
    enum NewSoftwareControlCommands
    {
        // **********Control commands*************

        /// <summary>
        /// Program access to the motor control. Must be sent so that the motor accepts all subsequent query commands.
        /// no parameters
        /// </summary>
        SetNewSotware = 0x2A, // '*'

        SetRecord = 0x3e, // '>'

        GetPosition = 0x43, // 'C'

        ResetPosition = 0x63, // 'c'

        StartTravelProfile = 0x41, // 'A'

        StopTravelProfile = 0x53, // 'S'

        IncreaseFrequency = 0x2B, // '+'

        DecreaseFrequency = 0x2D, // '-'

        TriggerOn = 0x54, // 'T'

        ResetPositionError = 0x44, // 'D'

        GetVersion = 0x76, // 'v'

        GetStatus = 0x24, // '$'

        GetMotorAddress = 0x4D, // 'M'

        ResetCounter = 0x25, // '%'

        ChooseRecord = 0x79, // 'y'

        ResetAllSettings = 0x7E, // '~'	
    }
}
