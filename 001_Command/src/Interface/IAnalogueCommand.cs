/*
 * Defines a command that carries a double AnalogueValue reading.
 */
namespace Command.Interface
{
    public interface IAnalogueCommand : ICommand
    {
        double AnalogueValue { get; set; }

    }
}
