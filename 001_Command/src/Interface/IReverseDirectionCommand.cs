/*
 * Defines a command that carries a bool ReverseDirection flag.
 */
namespace Command.Interface
{
    public interface IReverseDirectionCommand : ICommand
    {
        bool ReverseDirection { get; set; }

    }
}
