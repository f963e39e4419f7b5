using System;
using System.IO;

namespace Dratavo.Utilities
{
    /// <summary>
    /// A read-only in-memory stream over cached file content, with the time the content was written.
    /// </summary>
    public class CacheableStream : MemoryStream
    {
        public CacheableStream(byte[] content, DateTime lastWriteTime)
            : base(content ?? new byte[0], false)
        {
            LastWriteTime = lastWriteTime;
        }

        public DateTime LastWriteTime { get; private set; }
    }
}
