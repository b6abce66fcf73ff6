/*
 * Defines a command that carries a RecordNumber held as a string.
 */
namespace Command.Interface
{
    public interface IEnableAutoCorrectionCommand : ICommand
    {
        string RecordNumber { get; set; }

    }
}
