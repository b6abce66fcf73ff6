/*
 * Defines a command that carries a bool SetSendStatus flag.
 */
namespace Command.Interface
{
    public interface ISetSendStatusCommand : ICommand
    {
        bool SetSendStatus { get; set; }

    }
}
