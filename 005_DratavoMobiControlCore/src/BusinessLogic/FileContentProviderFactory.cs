/*
 * Picks which of two container-injected file content providers serves a file: the "Database" one
 * unless IsContentLockerFileOrFolder is true, and otherwise the "FileSystem" one. Null input
 * throws.
 */
using System;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Unity;

namespace Dratavo.MobiControl.Core.BusinessLogic
{
    public class FileContentProviderFactory : IFileContentProviderFactory
    {
        [Dependency("Database")]
        public IFileContentProvider DatabaseFileContentProvider { get; set; }

        [Dependency("FileSystem")]
        public IFileContentProvider UncFileContentProvider { get; set; }

        public IFileContentProvider GetProvider(FileInformation fileInformation)
        {
            if (fileInformation == null)
            {
                throw new ArgumentNullException("fileInformation");
            }

            return fileInformation.IsContentLockerFileOrFolder == false ? DatabaseFileContentProvider : UncFileContentProvider;
        }
    }
}
