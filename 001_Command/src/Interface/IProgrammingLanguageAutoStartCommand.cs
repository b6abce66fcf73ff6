/*
 * Defines a command that carries a bool AutoStart flag.
 */
namespace Command.Interface
{
    public interface IProgrammingLanguageAutoStartCommand : ICommand
    {
        bool AutoStart { get; set; }

    }
}
