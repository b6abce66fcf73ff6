using Command.Errors;

namespace Command.Communicator
{
    /// <summary>
    /// Results of the CanOpenCommunicator; only NO_ERROR counts as success.
    /// </summary>
    public static class Errorcode
    {
        public const int NO_ERROR = 1;
        public const int PORT_ERROR = ErrorCode.ERROR_COM_PORT;
    }
}
