/*
 * Defines a command that carries an int RecordNumber.
 */
namespace Command.Interface
{
    public interface IRecordCommand : ICommand
    {
        int RecordNumber { get; set; }

    }
}
