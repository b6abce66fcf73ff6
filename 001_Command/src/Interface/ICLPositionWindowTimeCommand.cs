/*
 * Defines a command that carries an int PositionWindowTime value.
 */
namespace Command.Interface
{
    public interface ICLPositionWindowTimeCommand : ICommand
    {
        int PositionWindowTime { get; set; }

    }
}
