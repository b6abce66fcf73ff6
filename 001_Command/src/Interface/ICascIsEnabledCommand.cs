/*
 * Bool Enabled contract that CascIsEnabledCommandImpl implements.
 */
namespace Command.Interface
{
    public interface ICascIsEnabledCommand : ICommand
    {
        bool Enabled { get; set; }

    }
}
