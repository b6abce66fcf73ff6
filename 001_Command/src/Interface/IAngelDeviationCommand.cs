/*
 * Defines a command that carries an int AngelDeviation value called Deviation.
 */
namespace Command.Interface
{
    public interface IAngelDeviationCommand : ICommand
    {
        int Deviation { get; set; }

    }
}
