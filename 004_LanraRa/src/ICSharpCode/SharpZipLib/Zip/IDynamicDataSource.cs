using System.IO;

namespace ICSharpCode.SharpZipLib.Zip 
{
	/// <summary>
	/// An abstraction of data that can be assigned to a <see cref="ZipEntry"/> and subsequently added to a <see cref="ZipFile"/>.
	/// </summary>
	/// <remarks>This allows multiple, potentially large, data sources to be stored dynamically as required.</remarks>
	public interface IStaticDataSource
	{
		/// <summary>
		/// Called when the data source is required.
		/// </summary>
		/// <returns>A <see cref="Stream"/> that can read the source data.</returns>
		Stream GetSource();
	}

	/// <summary>
	/// An abstraction of data that can be assigned to a <see cref="ZipEntry"/> and subsequently added to a <see cref="ZipFile" />.
	/// </summary>
	/// <remarks>This allows multiple, potentially large, data sources to be stored dynamically as required.</remarks>
	public interface IDynamicDataSource
	{
		/// <summary>
		/// Provides a <see cref="Stream"/> for a given <see cref="ZipEntry"/> with a given name.
		/// </summary>
		/// <param name="entry">The entry to provide data for.</param>
		/// <param name="name">The file name for data.</param>
		/// <returns>Returns a <see cref="Stream"/> for the desired file.</returns>
		/// <remarks>Ownership of the stream returned needs to be determined by the provider
		/// of the stream.  Callers should dispose of the returned Stream when finished.</remarks>
		Stream GetSource(ZipEntry entry, string name);
    }
}
