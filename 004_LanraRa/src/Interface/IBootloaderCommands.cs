/*
 * Contract for bootloader commands sent to one motor, chosen by address on each call. It covers
 * readiness, version and transfer-mode queries, then start, data, clean, end and extract commands
 * that each return a Boolean.
 */
using System;
using Command.Errors;

namespace LanraRa.Interface
{
    public interface IBootloaderCommands
    {     
        Boolean IsMotorReady(Int32 motorAddress);
        Error ErrorMessage { get; set; }
        Boolean Supportlog { get; set; }
        String GetVersion(Int32 motorAddress);
        String GetTransferMode(Int32 motorAddress);
        Boolean SendStart(Int32 motorAddress);
        /// <summary>
        /// This overload takes a byte buffer with a separate length argument. The next one takes a
        /// string instead.
        /// </summary>
        Boolean SendData(Int32 motorAddress, Byte[] data, Int32 dataLength);
        Boolean SendData(Int32 motorAddress, String data);
        Boolean SendClean(Int32 motorAddress, Byte[] data, Int32 dataLength);
        Boolean SendEnde(Int32 motorAddress);
        Boolean SendExtract(Int32 motorAddress);
    }
}
