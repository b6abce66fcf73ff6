/*
 * Copies a whole stream through SharpZipLib's BZip2 decoder or encoder one byte at a time,
 * stopping when ReadByte returns -1. Both methods dispose the caller's streams in finally blocks,
 * even when the copy throws, so neither stream can be used afterwards.
 */
using System;
using ICSharpCode.SharpZipLib.BZip2;
namespace ICSharpCode.SharpZipLib.BZip2
{
	public sealed class BZip2
	{
		public static void Decompress(System.IO.Stream inStream, System.IO.Stream outStream)
		{
			if (inStream == null)
			{
				throw new System.ArgumentNullException("inStream");
			}
			if (outStream == null)
			{
				throw new System.ArgumentNullException("outStream");
			}
			// The output stream is disposed in the outer finally, so the caller cannot write to it
			// or read it back after this returns.
			System.IO.Stream output = outStream;
			try
			{
				System.IO.Stream bzipInput = new BZip2InputStream(inStream);
				try
				{
					int num = bzipInput.ReadByte();
					while (num != -1)
					{
						outStream.WriteByte((byte)num);
						num = bzipInput.ReadByte();
					}
				}
				finally
				{
					if (bzipInput != null)
					{
						bzipInput.Dispose();
					}
				}
			}
			finally
			{
				if (output != null)
				{
					output.Dispose();
				}
			}
		}
		public static void Compress(System.IO.Stream inStream, System.IO.Stream outStream, int blockSize)
		{
			if (inStream == null)
			{
				throw new System.ArgumentNullException("inStream");
			}
			if (outStream == null)
			{
				throw new System.ArgumentNullException("outStream");
			}
			// The input stream is disposed in the outer finally, even if compression throws.
			System.IO.Stream input = inStream;
			try
			{
				// blockSize is passed straight to BZip2OutputStream without being checked here.
				System.IO.Stream bzipOutput = new BZip2OutputStream(outStream, blockSize);
				try
				{
					for (int num = inStream.ReadByte(); num != -1; num = inStream.ReadByte())
					{
						bzipOutput.WriteByte((byte)num);
					}
				}
				finally
				{
					if (bzipOutput != null)
					{
						bzipOutput.Dispose();
					}
				}
			}
			finally
			{
				if (input != null)
				{
					input.Dispose();
				}
			}
		}
		private BZip2()
		{
		}
	}
}
