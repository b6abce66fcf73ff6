/*
 * Command contract that adds a readable and writable integer autotune value.
 */
namespace Command.Interface
{
    public interface IAutotuneCommand : ICommand
    {
        int autotuneValue { get; set; }
    }
}
