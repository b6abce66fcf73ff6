/*
 * Holds the gzip header magic number and the header flag bits as compile-time constants. The flag
 * values are distinct powers of two, so they combine with bitwise OR and are tested with bitwise
 * AND against a header's flag byte.
 */
namespace ICSharpCode.SharpZipLib.GZip
{
	/// <summary>
	/// This class contains constants used for gzip.
	/// </summary>
	public sealed class GZipConstants
	{
		/// <summary>
		/// The private constructor blocks instantiation, so the class is only a container for its
		/// constants.
		/// </summary>
		private GZipConstants()
		{
		}

		/// <summary>
		/// Magic number found at start of GZIP header
		/// </summary>
		public const int GZIP_MAGIC = 0x1F8B;

		/* Header flag bits */
		///<summary>
		///File is probably ascii text
		///</summary>
		public const int FTEXT    = 0x01;

		///<summary>
		///Header CRC present
		///</summary>
		public const int FHCRC    = 0x02;
		///<summary>
		///Extra field present
		///</summary>
		public const int FEXTRA   = 0x04;
		///<summary>
		///Filename present
		///</summary>
		public const int FNAME    = 0x08;
		///<summary>
		///Comment present
		///</summary>
		public const int FCOMMENT = 0x10;
	}
}
