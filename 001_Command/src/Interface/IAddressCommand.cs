/*
 * Defines a command that carries a new motor address as an int.
 */
namespace Command.Interface
{
    public interface IAddressCommand : ICommand
    {
        int NewMotorAdress { get; set; }

    }
}
