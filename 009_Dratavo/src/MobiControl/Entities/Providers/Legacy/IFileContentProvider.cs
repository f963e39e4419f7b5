/*
 * Storage contract for file content described by FileInformation. Save writes a stream for a
 * tenant and returns a string, the other calls retrieve, delete, rename or copy that content, and
 * the factory picks a provider for each file.
 */
using System;
using System.IO;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IFileContentProvider
    {
        string Save(Guid tenantId, FileInformation fileInformation, Stream content);

        Stream Retrieve(FileInformation fileInformation);

        void Delete(FileInformation fileInformation);

        void Rename(FileInformation fileInformation, string name);

        void Copy(FileInformation sourceFileInformation, FileInformation destinationFileInformation);
    }

    public interface IFileContentProviderFactory
    {
        IFileContentProvider GetProvider(FileInformation fileInformation);
    }
}
