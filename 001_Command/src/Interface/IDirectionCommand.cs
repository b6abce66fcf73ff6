/*
 * Carries a DirectionMode and adds a read overload that takes a memory address.
 */
using Command.Constants;

namespace Command.Interface
{
    public interface IDirectionCommand : ICommand
    {
        DirectionMode DirectionType { get; set; }

        bool read(ISerialPortSetting serialPortSettings, int memoryAdress);

    }
}
