/*
 * Defines a command that carries an EncoderType value named encoderType.
 */
using Command.Constants;
namespace Command.Interface
{
    public interface IEncoderTypeCommand : ICommand
    {
        EncoderType encoderType { get; set; }

    }
}
