/*
 * Write-only command that takes a data length and a raw byte payload.
 */
namespace Command.Interface
{
    public interface IBootloaderCommand : ICommand
    {
        int DataLength { set; }
        byte[] Value { set; }

    }
}
