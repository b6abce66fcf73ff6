namespace Command.Communicator
{
    /// <summary>
    /// Result of a successful execution of a communicator
    /// </summary>
    public static class CommunicatorState
    {
        public const int SUCCESSFUL = Errorcode.NO_ERROR;
    }
}
