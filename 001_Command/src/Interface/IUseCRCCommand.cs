/*
 * Defines a command that carries a bool UseCRC flag.
 */
namespace Command.Interface
{
    public interface IUseCRCCommand : ICommand
    {
        bool UseCRC { get; set; }

    }
}
