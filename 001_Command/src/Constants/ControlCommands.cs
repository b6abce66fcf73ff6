namespace Command.Constants
{
    internal enum ControlCommands
    {
        MotorStatus = 36,
        SetNewSotware = 42,
        SetRecord = 62,
        GetPosition = 67,
        StartTravelProfile = 65,     // A starte Fahrprofil
        StopTravelProfile = 0x53,            // S stoppe Fahrprofil
        IncreaseFrequency = 43,     // + Erhöhe Fahrprofilfrequenz
        DecreaseFrequency = 45,         // -  Verringere Fahrprofilfrequenz
        TriggerOn = 0x54,            // T Starten des Fahrprofils mit "B70" bzw. "B71"
        ResetPositionError = 0x44,       // D setzen Positionsfehler-Flag nach SIEI
        GetVersion = 118,           // v 
        GetStatus = 36,             //$ 
        ResetCounter = 37,          // %
        ChooseRecord = 121,         //y
        ResetAllSettings = 126, // clear flash
    }
}
