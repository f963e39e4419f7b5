/*
 * Stores, reads, deletes, renames and copies file content directly on the file system, using the
 * paths carried by each FileInformation. Only the File category has content to save, retrieve or
 * delete. Rename and Copy also accept the Folder category, and any other category makes them
 * throw. Saving and reading go through the private helpers: the write creates the target folder
 * first, and the read buffers the whole file in memory.
 */
using System;
using System.IO;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Providers.Legacy;

namespace Dratavo.MobiControl.Core.BusinessLogic
{
    /// <summary>
    ///     Provides functionality for file content that will be stored using local storage.
    /// </summary>
    public class UncFileContentProvider : IFileContentProvider
    {
        /// <summary>
        ///     Saves the specified content.
        /// </summary>
        /// <param name="tenantId">The tenant id if we are running on hosted mode.</param>
        /// <param name="fileInformation">The file information.</param>
        /// <param name="content">The content.</param>
        public string Save(Guid tenantId, FileInformation fileInformation, Stream content)
        {
            if (fileInformation == null)
            {
                throw new ArgumentNullException("fileInformation");
            }

            // Content is only required for the File category; a Folder entry may arrive with a
            // null stream.
            if (fileInformation.Category == FileCategory.File && content == null)
            {
                throw new ArgumentNullException("content");
            }

            // Non-file entries have nothing to write, so they return null instead of a store path.
            if ((fileInformation.Category != FileCategory.File))
            {
                return null;
            }

            // The store path is returned only after the write completes; a failure inside SaveFile
            // propagates and nothing is returned.
            SaveFile(fileInformation.StorePath, content);

            return fileInformation.StorePath;
        }

        /// <summary>
        ///     Retrieves the specified the file content.
        /// </summary>
        /// <param name="fileInformation">The file information.</param>
        /// <returns></returns>
        public Stream Retrieve(FileInformation fileInformation)
        {
            if (fileInformation == null)
            {
                throw new ArgumentNullException("fileInformation");
            }

            if (string.IsNullOrEmpty(fileInformation.Path))
            {
                throw new InvalidOperationException("Cannot retrieve file content for a file information with unassigned path.");
            }

            // Reads from StorePath; a missing file yields an empty stream rather than an
            // exception, as RetrieveFile shows.
            return RetrieveFile(fileInformation.StorePath);
        }

        /// <summary>
        ///     Deletes the specified the file content.
        /// </summary>
        /// <param name="fileInformation">The file information.</param>
        public void Delete(FileInformation fileInformation)
        {
            if (fileInformation == null)
            {
                throw new ArgumentNullException("fileInformation");
            }

            FileCategory category = fileInformation.Category;
            // Folders and other categories have no stored content here, so deleting them is a
            // no-op.
            if (category != FileCategory.File)
            {
                return;
            }

            if (string.IsNullOrEmpty(fileInformation.StorePath))
            {
                throw new InvalidOperationException("Cannot delete file. Path is missing.");
            }

            // A file that is already gone is not an error, so repeated deletes succeed.
            if (File.Exists(fileInformation.StorePath))
            {
                File.Delete(fileInformation.StorePath);
            }
        }

        /// <summary>
        ///     Renames the specified the file content.
        /// </summary>
        /// <param name="fileInformation">The file information.</param>
        /// <param name="name">The name.</param>
        public void Rename(FileInformation fileInformation, string name)
        {
            if (fileInformation == null)
            {
                throw new ArgumentNullException("fileInformation");
            }

            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("name");
            }

            if (string.IsNullOrEmpty(fileInformation.Path))
            {
                throw new InvalidOperationException("Cannot rename file. Path is missing.");
            }

            switch (fileInformation.Category)
            {
                case FileCategory.Folder:
                    if (Directory.Exists(fileInformation.Path))
                    {
                        // The name argument is used as the whole destination path; a missing
                        // source folder leaves everything unchanged.
                        Directory.Move(fileInformation.Path, name);
                    }

                    break;
                case FileCategory.File:
                    // An existing file at the destination is deleted first because File.Move does
                    // not overwrite. This delete happens before the source is checked, so the
                    // destination is removed even when there is no source file to move.
                    if (File.Exists(name))
                    {
                        File.Delete(name);
                    }

                    if (File.Exists(fileInformation.Path))
                    {
                        File.Move(fileInformation.Path, name);
                    }

                    break;
                default:
                    throw new InvalidOperationException(
                        "Cannot rename due to an unexpected file category.");
            }
        }

        /// <summary>
        ///     Copies the specified the file content.
        /// </summary>
        /// <param name="sourceFileInformation">The source file content.</param>
        /// <param name="destinationFileInformation">The destination file content.</param>
        public void Copy(FileInformation sourceFileInformation, FileInformation destinationFileInformation)
        {
            if (sourceFileInformation == null)
            {
                throw new ArgumentNullException("sourceFileInformation");
            }

            if (destinationFileInformation == null)
            {
                throw new ArgumentNullException("destinationFileInformation");
            }

            switch (sourceFileInformation.Category)
            {
                case FileCategory.Folder:
                    var sourceDirectoryInfo = new DirectoryInfo(sourceFileInformation.Path);
                    var destinationDirectoryInfo = new DirectoryInfo(destinationFileInformation.Path);
                    sourceDirectoryInfo.CopyTo(destinationDirectoryInfo);

                    break;
                case FileCategory.File:
                    // File.Copy is called without overwrite, so an existing destination file makes
                    // it throw IOException.
                    File.Copy(sourceFileInformation.Path, destinationFileInformation.Path);
                    break;
                default:
                    throw new InvalidOperationException("Cannot copy due to an unexpected file category.");
            }
        }

        private static void SaveFile(string filePath, Stream inputStream)
        {
            CreateFolder(Path.GetDirectoryName(filePath));
            // FileMode.CreateNew throws IOException if a file already exists at filePath, so Save
            // never overwrites stored content.
            using (var fileStream = new FileStream(filePath, FileMode.CreateNew))
            {
                // Rewinding copies the whole stream even if the caller has already read from it;
                // this needs a seekable input stream.
                inputStream.Position = 0;
                inputStream.CopyTo(fileStream);
                fileStream.Flush();
            }
        }

        private static void CreateFolder(string path)
        {
            // Path.GetDirectoryName returns null for a root path, in which case there is no folder
            // to create.
            if (path != null && !Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
        }

        private static Stream RetrieveFile(string fileName)
        {
            var memoryStream = new MemoryStream();
            try
            {
                if (!File.Exists(fileName))
                {
                    // A missing file returns an empty, open stream at position zero.
                    return memoryStream;
                }

                using (var fileStream = new FileStream(fileName, FileMode.Open))
                {
                    fileStream.CopyTo(memoryStream);
                    // Rewound so the caller reads the buffered content from the start; the file
                    // handle is released before returning.
                    memoryStream.Position = 0;
                }
            }
            catch (Exception)
            {
                // The memory stream is disposed only on failure, since on success it passes to the
                // caller, who must dispose it.
                memoryStream.Dispose();
                throw;
            }

            return memoryStream;
        }
    }
}
