/*
 * Command bytes for recording parameters and resetting the position.
 */
namespace Command.Constants
{
    public static class MaintenanceCommand
    {
        public const byte RecordParameters = (byte)'|';
        public const byte ResetPosition = (byte)'c';
    }
}
