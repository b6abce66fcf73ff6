/*
 * Single-byte codes for motion control commands, such as starting or stopping a travel profile.
 */
namespace Command.Constants
{
    enum ControlCommand
    {
        StartTravelProfile = 0x41,
        StopTravelProfile = 0x53,
        IncreaseMaximumFrequency = 0x2B,
        DecreaseMaximumFrequency = 0x2D,
        TriggerOn = 0x54,
        ResetPositionError = 0x44,
    }
}
