/*
 * Defines a command that carries a free-form CommandString.
 */
namespace Command.Interface
{
    public interface ICommandStringCommand : ICommand
    {
        string CommandString { get; set; }

    }
}
