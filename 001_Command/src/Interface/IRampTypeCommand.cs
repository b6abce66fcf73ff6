/*
 * Defines a command that carries a RampTypeValue named RampType.
 */
using Command.Constants;

namespace Command.Interface
{
    public interface IRampTypeCommand : ICommand
    {
        RampTypeValue RampType { get; set; }

    }
}
