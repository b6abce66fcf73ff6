/*
 * Declares an unsafe callback type that receives a raw byte pointer.
 */
namespace Command.Communicator
{
    public unsafe delegate void ExecutionDelegate(byte* data);

    
}
