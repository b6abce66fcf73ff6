/*
 * Defines a command that carries a long Error value.
 */
namespace Command.Interface
{
    public interface IProgrammingLanguageErrorCommand : ICommand
    {
        long Error { get; set; }

    }
}
