using System;
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    /// <summary>
    /// File metadata with lookups by id, name, category and UNC path.
    /// </summary>
    public interface IFileInformationProvider : IDataProvider
    {
        /// <summary>
        ///     Gets all files
        /// </summary>
        IEnumerable<FileInformation> GetAllFiles { get; }

        /// <summary>
        ///     Adds new file information into database
        /// </summary>
        /// <param name="fileInformation">The file information</param>
        int Add(FileInformation fileInformation);

        /// <summary>
        /// Returns nothing, unlike Add, which returns the new id.
        /// </summary>
        void Save(FileInformation fileInformation);

        /// <summary>
        /// Moves entries from one path to another within a tenant.
        /// </summary>
        void Move(System.Guid tenantId, string oldUncPath, string newUncPath);

        ///<summary>
        /// Delets file.
        /// </summary> 
        /// <param name="fileId">File unique identifier.</param>
        void Delete(int fileId);
        /// <summary>
        /// versionId is nullable; removeFromDevices also reaches files already on devices.
        /// </summary>
        void DeleteContentFileOrFolder(Guid tenantId, int fileId, int? versionId, bool removeFromDevices);

        /// <summary>
        /// Checks whether file with given id exists.
        /// </summary> 
        /// <param name="fileId">File id</param>
        /// <returns>True if exists, false otherwise</returns>
        bool Exists(int fileId);

        /// <summary>
        /// Checks whether file with given name exists.
        /// </summary> 
        /// <param name="tenantId">Tenant id</param>
        /// <param name="fileName">File name</param>
        /// <param name="category">File category</param>
        /// <returns>True if exists, false otherwise</returns>
        bool Exists(System.Guid tenantId, string fileName, FileCategory category);

        /// <summary>
        /// Checks whether file with given uncpath exists.
        /// </summary> 
        /// <param name="tenantId">Tenant id</param>
        /// <param name="uncPath">Uncpath</param>
        /// <returns>True if exists, false otherwise</returns>
        bool Exists(Guid tenantId, string uncPath);

        /// <summary>
        /// Returns file information corresponding to provided id.
        /// </summary>
        /// <param name="fileId">File id</param>
        FileInformation GetById(int fileId);

        /// <summary>
        /// Returns file information corresponding to provided id.
        /// </summary>
        /// <param name="fileId">File id</param>
        FileInformation GetByIdAnVersion(int fileId, int versionId);

        /// <summary>
        /// Gets file information corresponding to provided name.
        /// </summary>
        /// <param name="tenantId">Tenant id.</param>
        /// <param name="fileName">File name.</param>
        /// <param name="category">File category.</param>
        FileInformation GetByNameAndCategory(Guid tenantId, string fileName, FileCategory category);

        /// <summary>
        /// Gets file information corresponding to provided uncpath.
        /// </summary>
        /// <param name="tenantId">Tenant id.</param>
        /// <param name="uncPath">Unc path.</param>
        FileInformation GetByUncPath(Guid tenantId, string uncPath);

        /// <summary>
        /// Gets file information corresponding to provided file ids.
        /// </summary>
        /// <param name="tenantId">Tenant id.</param>
        /// <param name="fileIds">File ids.</param>
        IEnumerable<FileInformation> GetAllByIds(Guid tenantId, IEnumerable<int> fileIds);

        /// <summary>
        /// All stored versions of the given file.
        /// </summary>
        IEnumerable<FileInformation> GetFileVersionsById(Guid tenantId, int fileId);

        /// <summary>
        /// Returns all files assigned to the provided category.
        /// </summary>
        /// <param name="tenantId">Tenant id.</param>
        /// <param name="category">File category.</param>
        IEnumerable<FileInformation> GetAllByCategory(Guid tenantId, FileCategory category);

        /// <summary>
        /// Gets all files assigned to the provided uncpath.
        /// </summary>
        /// <param name="tenantId">Tenant id.</param>
        /// <param name="uncPath">UNC path.</param>
        /// <param name="includeSubfolders">Should search recursively in sub-uncpath is any or only by provided uncpath name.</param>
        IEnumerable<FileInformation> GetAllByUncPath(Guid tenantId, string uncPath, bool includeSubfolders);

        /// <summary>
        /// Narrows GetAllByUncPath to one content category.
        /// </summary>
        IEnumerable<FileInformation> GetAllByUncPathAndContentCategory(Guid tenantId, string uncPath, int contentCategoryId, bool includeSubfolders);
    }
}
