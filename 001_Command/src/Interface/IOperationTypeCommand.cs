/*
 * Command contract with raw operation-type bytes and a memory-indexed read overload.
 */
namespace Command.Interface
{
    public interface IOperationTypeCommand : ICommand
    {    
        byte[] OperationType {get;set;}
        bool read(ISerialPortSetting serialPortSettings, int memory);
    }
}
