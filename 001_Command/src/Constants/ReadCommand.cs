/*
 * Byte codes for queries reading motor status, address, memory, position or records.
 */
namespace Command.Constants
{
    enum ReadCommand
    {
        ReadMotorStatus = 0x24,
        QueryMotorAddress = 0x4D,
        ReadFromMemoryAddress = 0x5A,
        ReadPosition = 0x43,
        ReadRecord = 0x79,
    }

}
