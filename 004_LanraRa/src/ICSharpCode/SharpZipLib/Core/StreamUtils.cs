/*
 * Provides static helpers that read an exact number of bytes from a stream and copy one stream
 * into another through a caller-supplied buffer, optionally reporting progress. ReadFully keeps
 * calling Read until the requested count has arrived, because a single Read may return fewer
 * bytes. Both Copy overloads read until Read returns zero and then flush the destination. The
 * progress overload also fires events at the start, at timed intervals and at the end, and lets
 * the handler stop the copy. Neither Copy closes or rewinds its streams.
 */
using System;
using System.IO;

namespace ICSharpCode.SharpZipLib.Core
{
	/// <summary>
	/// Provides simple <see cref="Stream"/>" utilities.
	/// </summary>
	public sealed class StreamUtils
	{
		/// <summary>
		/// Private, so the class, which holds only static methods, cannot be instantiated.
		/// </summary>
		private StreamUtils()
		{
			// Empty
		}

		/// <summary>
		/// Read from a <see cref="Stream"/> ensuring all the required data is read.
		/// </summary>
		/// <param name="stream">The stream to read.</param>
		/// <param name="buffer">The buffer to fill.</param>
        public static void ReadFully(Stream stream, byte[] buffer)
		{
			// Fills the whole buffer; a zero-length buffer reads nothing and returns at once.
			ReadFully(stream, buffer, 0, buffer.Length);
		}

		/// <summary>
		/// Read from a <see cref="Stream"/>" ensuring all the required data is read.
		/// </summary>
		/// <param name="stream">The stream to read data from.</param>
		/// <param name="buffer">The buffer to store data in.</param>
		/// <param name="offset">The offset at which to begin storing data.</param>
		/// <param name="count">The number of bytes of data to store.</param>
        public static void ReadFully(Stream stream, byte[] buffer, int offset, int count)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(nameof(stream));
            }

            if (buffer == null)
            {
                throw new ArgumentNullException(nameof(buffer));
            }

			// Offset can equal length when buffer.Length is zero.
			if (offset < 0 || offset > buffer.Length) 
			{
				throw new ArgumentOutOfRangeException(nameof(offset));
			}

			if ( (count < 0) || (offset + count > buffer.Length) ) 
            {
                throw new ArgumentOutOfRangeException(nameof(count));
			} 

            while (count > 0)
            {
				// Read may return fewer bytes than asked. With count 10, a read of 4 moves offset
				// by 4 and leaves 6 for the next call.
				int readCount = stream.Read(buffer, offset, count);
                // A zero result means the stream ended before count bytes arrived, so the
                // shortfall is raised as an exception instead of returning partial data.
                if (readCount <= 0)
                {
                    throw new EndOfStreamException();
                }

				offset += readCount;
                count -= readCount;
            }
		}

		/// <summary>
		/// Copy the contents of one <see cref="Stream"/> to another.
		/// </summary>
		/// <param name="source">The stream to source data from.</param>
		/// <param name="destination">The stream to write data to.</param>
		/// <param name="buffer">The buffer to use during copying.</param>
        /// <param name="progressHandler">The <see cref="ProgressHandler">progress handler delegate</see> to use if required.</param> 
        /// <param name="updateInterval">The minimum <see cref="TimeSpan"/> between progress updates.</param>
		/// <param name="sender">The source for this event.</param>
		/// <param name="name">The name to use with the event.</param>
		/// <remarks>This overload is provided for convenience so that the caller
		/// can provide a buffer and progress updates can be used conveniently and
		/// without allocating more buffers than neccessary.</remarks>
        public static void Copy(Stream source, Stream destination,
			byte[] buffer, 
            ProgressHandler progressHandler, TimeSpan updateInterval, object sender, string name)
		{
            if (source == null) {
                throw new ArgumentNullException(nameof(source));
			}

            if (destination == null)
            {
                throw new ArgumentNullException(nameof(destination));
			}

            if (buffer == null)
            {
                throw new ArgumentNullException(nameof(buffer));
			}

			// Ensure a reasonable size of buffer is used without being prohibitive.
			if (buffer.Length < 128) {
                throw new ArgumentException("Buffer is too small", nameof(buffer));
			}

            // Unlike the other overload, this one requires a handler, because it calls the handler
            // without checking.
            if (progressHandler == null)
            {
                throw new ArgumentNullException(nameof(progressHandler));
            }

            bool copying = true;

            DateTime marker = DateTime.Now;
            long processed = 0;
            // Stays 0 for streams that cannot seek, so their progress events report a total of 0.
            long target = 0;

            if (source.CanSeek) {
                // Counts only what remains from the current position: a 1000-byte stream at
                // position 200 gives a target of 800.
                target = source.Length - source.Position;
            }

            // Always fire 0% progress..
            var args = new ProgressEventArgs(name, processed, target);
            progressHandler(sender, args);

			// Records whether the latest timed event already reported processed equal to target,
			// which decides whether a closing event is still needed.
			bool progressFired = false;

			while (copying) {
				int bytesRead = source.Read(buffer, 0, buffer.Length);
				if (bytesRead > 0) {
                    processed += bytesRead;
					destination.Write(buffer, 0, bytesRead);
				}
				else {
					// The destination is flushed only on reaching the end, and the same pass may
					// still fire a timed event below.
					destination.Flush();
					copying = false;
				}

                // Events are throttled: nothing fires until more than updateInterval has passed
                // since the last event. Only at these points can the handler stop the copy by
                // clearing ContinueRunning.
                if (DateTime.Now - marker > updateInterval)
                {
					progressFired = processed == target;
                    marker = DateTime.Now;
                    args = new ProgressEventArgs(name, processed, target);
                    progressHandler(sender, args);
                    copying = args.ContinueRunning;
                }
            }

			// Sends a final event with the end totals unless the last timed one already showed
			// processed equal to target. For a seekable 800-byte remainder whose last timed event
			// reported 800, no extra event is sent.
			if (!progressFired)
			{
				args = new ProgressEventArgs(name, processed, target);
				progressHandler(sender, args);
            }
        }

        /// <summary>
        /// Copy the contents of one <see cref="Stream"/> to another.
        /// </summary>
        /// <param name="source">The stream to source data from.</param>
        /// <param name="destination">The stream to write data to.</param>
        /// <param name="buffer">The buffer to use during copying.</param>
        public static void Copy(Stream source, Stream destination,
                                byte[] buffer)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            if (destination == null)
            {
                throw new ArgumentNullException(nameof(destination));
            }

            if (buffer == null)
            {
                throw new ArgumentNullException(nameof(buffer));
            }

            // Ensure a reasonable size of buffer is used without being prohibitive.
            if (buffer.Length < 128)
            {
                throw new ArgumentException("Buffer is too small", nameof(buffer));
            }

            bool copying = true;

            // Loops until Read returns zero, so a source that never reports its end keeps this
            // running.
            while (copying)
            {
                int bytesRead = source.Read(buffer, 0, buffer.Length);
                if (bytesRead > 0)
                {
                    destination.Write(buffer, 0, bytesRead);
                }
                else
                {
                    destination.Flush();
                    copying = false;
                }
            }
        }
	}
}
