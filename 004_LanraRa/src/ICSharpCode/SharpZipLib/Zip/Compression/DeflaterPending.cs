namespace ICSharpCode.SharpZipLib.Zip.Compression
{
    /// <summary>
    /// This class is general purpose class for writing data to a buffer.
    /// 
    /// It allows you to write bits as well as bytes
    /// Based on DeflaterPending.java
    /// </summary>
    public class DeflaterPending : PendingBuffer
    {
        /// <summary>
        /// Construct instance with default buffer size
        /// </summary>
        /// <remarks>
        /// Create a pending buffer with a default size of 65536 bytes
        /// </remarks>
        public DeflaterPending() : base(65536)
        {
        }
    }
}
