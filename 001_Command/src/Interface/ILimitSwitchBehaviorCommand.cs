/*
 * Defines a command that carries an int LimitSwitchBehavior value.
 */
namespace Command.Interface
{
    public interface ILimitSwitchBehaviorCommand : ICommand
    {
        int LimitSwitchBehavior { get; set; }

    }
}
