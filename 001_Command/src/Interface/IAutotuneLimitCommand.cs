/*
 * Command contract that adds a readable and writable integer limit value.
 */
namespace Command.Interface
{
    public interface IAutotuneLimitCommand : ICommand
    {
        int limitValue { get; set; }
    }
}
