using System;
using System.IO;


namespace ICSharpCode.SharpZipLib.Zip
{
	/// <summary>
	/// Defines the contract for implementations that the <see cref="ZipFile"/> class will use to work with archives.
	/// </summary>
	/// <remarks>
	/// Archive storage and particularly its <see cref="IArchiveStorage.UpdateMode"/> affects how #Zip
	/// will deal with deleted and updated data.  A user can choose to store updated data to a temporary location or
	/// directly update as the archive is being rebuilt.  The contract provided here allows a user to control how
	/// the #Zip library does this.
	/// </remarks>
	public interface IArchiveStorage
	{
		/// <summary>
		/// Gets a value that indicates what style of update to apply.
		/// </summary>
		FileUpdateMode UpdateMode { get; }

		/// <summary>
		/// Gets a stream suitable for updating a zip archive.
		/// </summary>
		/// <returns>Returns a writeable stream that will be used as the destination for archive updates.</returns>
		/// <remarks>Note that the caller will dispose of the returned stream when finished.</remarks>
		Stream GetTemporaryOutput();

		/// <summary>
		/// Convert a temporary output stream to its final, ready to read form.
		/// </summary>
		/// <returns>Returns a stream suitable for reading.</returns>
		/// <remarks>Archive storage should 'shut down' the temporary stream if it is open before returning the result.
		/// After this call the Archive implementation does not require this particular stream any more.</remarks>
		Stream ConvertTemporaryToFinal();

		/// <summary>
		/// Make a temporary copy of the original stream.
		/// </summary>
		/// <param name="stream">The <see cref="Stream"/> to copy.</param>
		/// <returns>Returns a temporary output <see cref="Stream"/> that is a copy of the input.</returns>
		/// <remarks>How the temporary stream is stored, memory, file etc is not defined.</remarks>
		Stream MakeTemporaryCopy(Stream stream);

		/// <summary>
		/// Return a stream suitable for performing direct updates on the original source.
		/// </summary>
		/// <param name="stream">The original source stream.  Must be seekable.</param>
		/// <returns>The stream to use for direct update.</returns>
		/// <remarks>If this method is invoked it indicates that <see cref="IArchiveStorage.UpdateMode"/> is Direct
		/// and that the stream should be used and written to directly.</remarks>
		Stream OpenForDirectUpdate(Stream stream);

		/// <summary>
		/// Dispose of this instance.
		/// </summary>
		void Dispose();
	}
}
