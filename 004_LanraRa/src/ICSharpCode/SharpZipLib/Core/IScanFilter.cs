namespace ICSharpCode.SharpZipLib.Core
{
	/// <summary>
	/// IScanFilter provides a mechanism for filtering when files should be processed.
	/// </summary>
	public interface IScanFilter
	{
		/// <summary>
		/// Test a name to see if it 'matches' the filter.
		/// </summary>
		/// <param name="name">The name to test.</param>
		/// <returns>true if the name matches, false if it does not.</returns>
		bool IsMatch(string name);
	}
}
