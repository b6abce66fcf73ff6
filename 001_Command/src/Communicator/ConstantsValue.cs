namespace Command.Communicator
{
    public static class ConstantsValue
    {
        /// <summary>
        /// Size of the buffer for the response of a CANopen read
        /// </summary>
        public const int RESPONSE_BYTE_ARRAY_LENGTH = 1024;
    }
}
