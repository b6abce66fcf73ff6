using System;

namespace ICSharpCode.SharpZipLib.Core 
{
	/// <summary>
	/// Delegate invoked when before processing a new directory.
	/// </summary>
	/// <param name="sender">The source of the event</param>
	/// <param name="e">The event arguments.</param>
	public delegate void ProcessDirectoryHandler(object sender, DirectoryEventArgs e);

    
}
