using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip.Compression;

namespace ICSharpCode.SharpZipLib.Zip
{
	/// <summary>
	/// Interface for tagged data
	/// </summary>
	internal interface ITaggedDataFactory
	{
		/// <summary>
		/// Construct a data tag instance.
		/// </summary>
		/// <param name="tag">The tag value.</param>
		/// <param name="data">The data for the tag value.</param>
		/// <param name="offset">The offset to start from.</param>
		/// <param name="count">The length which can be considered valid.</param>
		/// <returns>A tag instance for the argument data.</returns>
		ITaggedData Create(short tag, byte[] data, int offset, int count);
	}
}
