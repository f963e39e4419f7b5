/*
 * Lets text be written to a stream through StreamWriter without the writer taking ownership of
 * that stream. The writer is built on a private wrapper that forwards the read, write, seek,
 * length and flush members to the inner stream but does not forward closing. When the writer is
 * disposed it closes only the wrapper, and the inner stream stays open for the caller, who must
 * dispose it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime;

namespace Dratavo.MobiControl.Core
{
    /// <summary>
    /// Serializes writes to a stream into an underlying text stream.
    /// Unlike the standard <see cref="StreamWriter"/> it doesn't close the stream when disposed.
    /// </summary>
    [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed",
         Justification = "The stream purposely remains alive.")]
    public sealed class LeakyStreamWriter : StreamWriter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LeakyStreamWriter"/> class.
        /// </summary>
        /// <param name="stream">The stream to write to.</param>
        [TargetedPatchingOptOut(
            "Performance critical to inline this type of method across NGen image boundaries")]
        public LeakyStreamWriter(Stream stream)
            : base(new NonClosableStreamWrapper(stream))
        {
        }

        /// <summary>
        /// Wraps another stream preventing it from being closed.
        /// </summary>
        /// <exclude/>
        private sealed class NonClosableStreamWrapper : Stream
        {
            /// <summary>
            /// The inner stream is owned by whoever created the writer, and nothing in the wrapper
            /// disposes it.
            /// </summary>
            private readonly Stream _stream;

            public NonClosableStreamWrapper(Stream stream)
            {
                // The check runs inside the base-constructor call, so a null stream fails before
                // the StreamWriter is built.
                if (stream == null)
                {
                    throw new ArgumentNullException("stream");
                }

                this._stream = stream;
            }

            public override bool CanRead
            {
                [TargetedPatchingOptOut(
                    "Performance critical to inline this type of method across NGen image boundaries")]
                get { return _stream.CanRead; }
            }

            public override bool CanSeek
            {
                [TargetedPatchingOptOut(
                    "Performance critical to inline this type of method across NGen image boundaries")]
                get { return _stream.CanSeek; }
            }

            /// <summary>
            /// StreamWriter checks CanWrite when it is constructed, so a read-only inner stream is
            /// rejected there rather than on the first write.
            /// </summary>
            public override bool CanWrite
            {
                [TargetedPatchingOptOut(
                    "Performance critical to inline this type of method across NGen image boundaries")]
                get { return _stream.CanWrite; }
            }

            public override long Length
            {
                [TargetedPatchingOptOut(
                    "Performance critical to inline this type of method across NGen image boundaries")]
                get { return _stream.Length; }
            }

            /// <summary>
            /// Position is read and set on the inner stream itself, so after writing, the caller
            /// sees where the writer left it.
            /// </summary>
            public override long Position
            {
                [TargetedPatchingOptOut(
                    "Performance critical to inline this type of method across NGen image boundaries")]
                get { return _stream.Position; }
                [TargetedPatchingOptOut(
                    "Performance critical to inline this type of method across NGen image boundaries")]
                set { _stream.Position = value; }
            }

            /// <summary>
            /// Disposing the writer still flushes its buffered text through Write and this Flush
            /// into the inner stream before it closes the wrapper.
            /// </summary>
            [TargetedPatchingOptOut(
                "Performance critical to inline this type of method across NGen image boundaries")]
            public override void Flush()
            {
                _stream.Flush();
            }

            [TargetedPatchingOptOut(
                "Performance critical to inline this type of method across NGen image boundaries")]
            public override long Seek(long offset, SeekOrigin origin)
            {
                return _stream.Seek(offset, origin);
            }

            /// <summary>
            /// SetLength truncates or extends the caller's stream directly.
            /// </summary>
            [TargetedPatchingOptOut(
                "Performance critical to inline this type of method across NGen image boundaries")]
            public override void SetLength(long value)
            {
                _stream.SetLength(value);
            }

            [TargetedPatchingOptOut(
                "Performance critical to inline this type of method across NGen image boundaries")]
            public override int Read(byte[] buffer, int offset, int count)
            {
                return _stream.Read(buffer, offset, count);
            }

            /// <summary>
            /// Writes go straight to the inner stream with no extra buffering, so StreamWriter's
            /// own buffer is the only one in between.
            /// </summary>
            [TargetedPatchingOptOut(
                "Performance critical to inline this type of method across NGen image boundaries")]
            public override void Write(byte[] buffer, int offset, int count)
            {
                _stream.Write(buffer, offset, count);
            }
        }
    }
}
