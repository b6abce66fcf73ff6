/*
 * Defines a command that carries an int EncoderRotary value.
 */
namespace Command.Interface
{
    public interface IEncoderRotaryCommand : ICommand
    {
        int EncoderRotary { get; set; }

    }
}
