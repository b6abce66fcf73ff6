/*
 * Contract that hands out the motor and bootloader command objects.
 */
namespace LanraRa.Interface
{
    public interface ICommandFactory
    {
        IMotorCommands GetMotorCommand();

        IBootloaderCommands GetBootloaderCommand();
    }
}
