/*
 * Defines a command that carries an int PositionWindow value.
 */
namespace Command.Interface
{
    public interface ICLPositionWindowCommand : ICommand
    {
        int PositionWindow { get; set; }
    }
}
