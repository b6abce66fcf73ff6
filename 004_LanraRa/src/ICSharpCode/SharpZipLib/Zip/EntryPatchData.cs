namespace ICSharpCode.SharpZipLib.Zip
{
	/// <summary>
	/// Holds data pertinent to patching the central directory and descriptor data for an entry
	/// </summary>
	class EntryPatchData
	{
		/// <summary>
		/// Get/set the location of the size patch for this entry.
		/// </summary>
		public long SizePatchOffset
		{
			get  { return sizePatchOffset_; }
			set  { sizePatchOffset_ = value; }
		}

		/// <summary>
		/// Get / set the location of the crc patch for this entry.
		/// </summary>
		public long CrcPatchOffset
		{
			get  { return crcPatchOffset_; }
			set  { crcPatchOffset_ = value; }
		}

		#region Instance Fields
		long sizePatchOffset_;
		long crcPatchOffset_;
		#endregion
	}
}
