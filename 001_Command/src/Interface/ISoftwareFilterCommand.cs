/*
 * Defines a command that carries an int SoftwareFilter value.
 */
namespace Command.Interface
{
    public interface ISoftwareFilterCommand : ICommand
    {
        int SoftwareFilter { get; set; }

    }
}
