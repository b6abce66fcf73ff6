/*
 * Defines a command that carries an unsigned 16-bit DSPDriveValue.
 */
namespace Command.Interface
{
    public interface IDSPDriveCommand : ICommand
    {
        ushort DSPDriveValue { get; set; }

    }
}
