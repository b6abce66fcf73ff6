/*
 * Command contract carrying the operation mode as a raw byte array.
 */
namespace Command.Interface
{
    public interface IOperationModeCommand : ICommand
    {
        byte[] OperationMode { get; set; }
    }
}
