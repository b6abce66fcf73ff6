/*
 * Defines a command that carries an int CaptureValue.
 */
namespace Command.Interface
{
    public interface ICaptureCommand : ICommand
    {
        int CaptureValue { get; set; }

    }
}
