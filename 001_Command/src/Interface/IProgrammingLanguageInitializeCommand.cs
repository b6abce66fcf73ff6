/*
 * Command contract that exposes a long initialization value for getting and setting.
 */
namespace Command.Interface
{
    public interface IProgrammingLanguageInitializeCommand : ICommand
    {
        
        long Initialize { get; set; }
    }
}
