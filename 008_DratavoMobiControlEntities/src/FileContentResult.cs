using System;
using System.IO;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Represents a container for a file content and file information.
    /// </summary>
    public sealed class FileContentResult : IDisposable
    {
        /// <summary>
        /// Creates a new instance of the <see cref="FileContentResult"/> class.
        /// </summary>
        /// <param name="content">The file content in a readonly stream.</param>
        /// <param name="info">File information.</param>
        public FileContentResult(Stream content, FileInformation info)
        {
            Content = content;
            Info = info;
        }

        /// <summary>
        /// Readonly file content.
        /// </summary>
        public Stream Content { get; private set; }

        /// <summary>
        /// File information.
        /// </summary>
        public FileInformation Info { get; private set; }

        /// <summary>
        /// Release the allocated resources.
        /// </summary>
        public void Dispose()
        {
            // Disposing the result also disposes the stream, which this object owns; a null
            // Content throws here.
            Content.Dispose();
        }
    }
}
