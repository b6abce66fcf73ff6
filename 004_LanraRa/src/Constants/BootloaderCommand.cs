/*
 * Makes the bootloader command constants available under LanraRa.Constants through inheritance.
 */
namespace LanraRa.Constants
{
    public class BootloaderCommand : Command.Constants.BootloaderCommand
    {

    }
}
