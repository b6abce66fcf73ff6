/*
 * Defines a command that carries a bool EncoderDirection flag.
 */
namespace Command.Interface
{
    public interface IEncoderDirectionCommand : ICommand
    {
        bool EncoderDirection { get; set; }

    }
}
