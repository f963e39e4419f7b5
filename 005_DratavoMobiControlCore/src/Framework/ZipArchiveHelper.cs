/*
 * Static helpers that extract a whole zip archive to a folder, copy one entry out as an in-memory
 * stream, or test whether an entry exists. Every method that opens an archive wraps any exception
 * in ZipArchiveException with the same extract-failed message, so callers catch one type. The
 * stream overloads rewind the stream to position 0 first and open the archive with leaveOpen set,
 * so the caller keeps ownership of the stream and must dispose it.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using Dratavo.Utilities.Extensions;
using ZipException = Dratavo.MobiControl.Core.Framework.ZipArchiveException;

namespace Dratavo.MobiControl.Core.Framework
{
    public static class ZipArchiveHelper
    {
        private const string ExtractFailed = "Extract zip archive failed.";

        public static void Extract(string archiveFilePathName, string outputFolderPathName)
        {
            try
            {
                using (var archive = ZipFile.OpenRead(archiveFilePathName))
                {
                    archive.ExtractToDirectory(outputFolderPathName);
                }
            }
            catch (Exception e)
            {
                // Wraps failures such as a missing archive file, a corrupt archive, or an entry
                // whose target file already exists in the output folder.
                throw new ZipException(ExtractFailed, e);
            }
        }

        public static void Extract(Stream archiveFileStream, string outputFolderPathName)
        {
            if (archiveFileStream == null)
            {
                // A null stream throws here directly, whereas ExtractFileFromZip returns null and
                // IsFilePresentInZip returns false for the same input.
                throw new ZipException("No file stream");
            }
            try
            {
                // Setting Position throws NotSupportedException on a non-seekable stream; the
                // catch below turns that into a ZipArchiveException.
                archiveFileStream.Position = 0; // reset flow 
                using (var archive = new ZipArchive(archiveFileStream, ZipArchiveMode.Read, true))
                {
                    archive.ExtractToDirectory(outputFolderPathName);
                }
            }
            catch (Exception e)
            {
                throw new ZipException(ExtractFailed, e);
            }
        }

        public static Stream ExtractFileFromZip(Stream archiveFileStream, string archivedFileName)
        {
            return ExtractFileFromZip(archiveFileStream, archivedFileName, false);
        }

        /// <summary>
        /// With regex true, archivedFileName is a regular expression matched anywhere in each
        /// entry's full path, case-sensitive; otherwise it is a case-insensitive suffix, so "a.xml"
        /// also matches "dir/data.xml". The first matching entry in archive order wins.
        /// </summary>
        public static Stream ExtractFileFromZip(Stream archiveFileStream, string archivedFileName, bool regex)
        {
            if (archiveFileStream == null)
            {
                // A null stream yields null while a missing entry yields an empty MemoryStream, so
                // callers must tell the two apart.
                return null;
            }
            try
            {
                archiveFileStream.Position = 0; // reset flow 
                using (var archive = new ZipArchive(archiveFileStream, ZipArchiveMode.Read, true))
                {
                    var file =
                        archive.Entries.Where(
                            item =>
                                regex
                                    ? Regex.IsMatch(item.FullName, archivedFileName)
                                    : item.FullName.EndsWith(archivedFileName, StringComparison.OrdinalIgnoreCase))
                            .FirstOrDefault();
                    if (file == null)
                    {
                        return new MemoryStream();
                    }
                    // The entry content is put into a new MemoryStream before the using block
                    // disposes the archive, so the result stays readable after return and starts
                    // at position 0.
                    var zipStream = file.Open();
                    var buffer = zipStream.ToArray();
                    var result = new MemoryStream(buffer);
                    return result;
                }
            }
            catch (Exception e)
            {
                throw new ZipException(ExtractFailed, e);
            }
        }

        public static bool IsFilePresentInZip(Stream archiveFileStream, string archivedFileName)
        {
            // An empty name returns false up front; EndsWith with an empty string would match
            // every entry.
            if (archiveFileStream == null || string.IsNullOrEmpty(archivedFileName))
            {
                return false;
            }
            try
            {
                archiveFileStream.Position = 0; // reset flow 
                using (var archive = new ZipArchive(archiveFileStream, ZipArchiveMode.Read, true))
                {
                    var file =
                        archive.Entries.Where(
                            item => item.FullName.EndsWith(archivedFileName, StringComparison.OrdinalIgnoreCase))
                            .FirstOrDefault();

                    // Uses the same case-insensitive suffix rule as the non-regex path of
                    // ExtractFileFromZip.
                    return file != null;
                }
            }
            catch (Exception e)
            {
                throw new ZipException(ExtractFailed, e);
            }
        }
    }
}
