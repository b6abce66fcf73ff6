/*
 * Defines a command that carries a long Read value.
 */
namespace Command.Interface
{
    public interface IProgrammingLanguageReadCommand : ICommand
    {
        long Read { get; set; }

    }
}
