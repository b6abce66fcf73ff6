using System;
using ICSharpCode.SharpZipLib.Core;


namespace ICSharpCode.SharpZipLib.Zip
{
	/// <summary>
	/// Identifies the style of action to take when a file in an archive is changed or deleted.
	/// </summary>
	public enum FileUpdateMode
	{
		/// <summary>
		/// Perform all updates on a temporary copy, keeping the original until complete.
		/// </summary>
		Safe,

		/// <summary>
		/// Update the archive directly.
		/// </summary>
		Direct,
	}
    
	/// <summary>
	/// Identifies the outcome of an integrity test operation.
	/// </summary>
	public enum TestOperation
	{
		/// <summary>
		/// Beginning testing
		/// </summary>
		Initialising,

		/// <summary>
		/// About to test an entry header.
		/// </summary>
		EntryHeader,

		/// <summary>
		/// About to test an entries data
		/// </summary>
		EntryData,

		/// <summary>
		/// After successfully testing an entry
		/// </summary>
		EntryComplete,

		/// <summary>
		/// Running miscellaneous tests
		/// </summary>
		MiscellaneousTests,

		/// <summary>
		/// Testing has completed.
		/// </summary>
		Complete
	}
    
	/// <summary>
	/// The strategy to apply to testing.
	/// </summary>
	public enum TestStrategy
	{
		/// <summary>
		/// Find the first error only.
		/// </summary>
		FindFirstError,
		
		/// <summary>
		/// Find all possible errors.
		/// </summary>
		FindAllErrors,
	}
    
	/// <summary>
	/// Delegate for handling test result reporting.
	/// </summary>
	public delegate void ZipTestResultHandler(TestStatus status, string message);
    
	/// <summary>
	/// The compression method for a Zip entry.  The 
	/// SharpZipLib library only supports Stored and Deflated
	/// methods.
	/// </summary>
	public enum CompressionMethod
	{
		///<summary>
		/// Identifies stored - no compression (val 0).
		///</summary>
		Stored     = 0,
        
		///<summary>
		/// Identifies the file as Deflated.
		///</summary>
		Deflated   = 8,
		
		///<summary>
		/// Identifies the file as Deflated using Deflate64 or Enhanced Deflate.
		///</summary>
		Deflate64  = 9,
		
		///<summary>
		/// Identifies the file as BZip2 compressed.
		///</summary>
		BZip2  = 11,

		/// <summary>
		///  Identifies AES encrypted data
		/// </summary>
		WinZipAES = 99,
	}
    
	/// <summary>
	/// Determines how Zip64 is used.
	/// </summary>
	public enum UseZip64 {
		/// <summary>
		/// Zip64 will not be forced on entries during add operations.
		/// </summary>
		Off,
		/// <summary>
		/// Zip64 should always be used during add operations.
		/// </summary>
		On,
		/// <summary>
		/// #ZipLib will use Zip64 when it determines its required.
		/// </summary>
		Dynamic,
	}
}
