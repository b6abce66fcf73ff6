/*
 * Command contract for getting and setting a LimitSwitchType value.
 */
using Command.Constants;


namespace Command.Interface
{
    public interface IExternalSwitchTypeCommand : ICommand
    {
        LimitSwitchType LimitSwitchTypes { get; set; }
    }
}
