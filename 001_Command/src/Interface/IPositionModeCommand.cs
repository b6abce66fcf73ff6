/*
 * Defines a command that carries PositionMode as a raw byte array.
 */
namespace Command.Interface
{
    public interface IPositionModeCommand : ICommand
    {
        byte[] PositionMode { get; set; }

    }
}
