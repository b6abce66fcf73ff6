namespace Command.Constants
{
    /// <summary>
    /// Number of data bytes of a CANopen object
    /// </summary>
    public enum TypeCommandValue : byte
    {
        sendNumberS8 = 1,
        sendNumberU16 = 2,
        sendNumberS32 = 4
    }
}
