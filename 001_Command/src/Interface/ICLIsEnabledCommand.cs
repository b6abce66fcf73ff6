/*
 * Defines a command that carries a bool Enable flag.
 */
namespace Command.Interface
{
    public interface ICLIsEnabledCommand : ICommand
    {
        bool Enable { get; set; }

    }
}
