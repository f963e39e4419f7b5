using System;
using System.Collections.Generic;
using System.IO;

namespace Dratavo.MobiControl.Entities.Managers
{
    /// <summary>
    /// Provides access to general file operations.
    /// </summary>
    public interface IFileManager
    {
        /// <summary>
        /// Gets all files present in the database.
        /// </summary>
        /// <value>
        /// All files.
        /// </value>
        IEnumerable<FileInformation> GetAllFiles { get; }

        /// <summary>
        /// Saves the file information.
        /// </summary>
        /// <param name="fileInformation">The file information.</param>
        int Save(FileInformation fileInformation);

        /// <summary>
        /// Saves the specified tenant identifier.
        /// </summary>
        /// <param name="tenantId">The tenant identifier.</param>
        /// <param name="fileInformation">The file information.</param>
        /// <param name="content">The content.</param>
        int Save(Guid tenantId, FileInformation fileInformation, Stream content);

        /// <summary>
        /// Updates the identifier.
        /// </summary>
        /// <param name="tenantId">The tenant identifier.</param>
        /// <param name="fileInformation">The file information.</param>
        /// <param name="content">The content.</param>
        int Update(Guid tenantId, FileInformation fileInformation, Stream content);

        /// <summary>
        /// Saves file information.
        /// </summary>
        /// <param name="tenantId">The id of the tenant this file should be saved in.</param>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="category">The category.</param>
        /// <param name="content">The content.</param>
        /// <param name="extraInfo">The extra Info.</param>
        /// <returns>
        /// Returns an id of newly saved or updated file information.
        /// </returns>
        /// <exception cref="System.ArgumentNullException">fileName</exception>
        int Save(Guid tenantId, string fileName, FileCategory category, Stream content, string extraInfo);

        /// <summary>
        /// Saves file information.
        /// </summary>
        /// <param name="tenantId">The id of the tenant this file should be saved in.</param>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="category">The category.</param>
        /// <param name="content">The content.</param>
        /// <param name="extraInfo">The extra Info.</param>
        /// <param name="asNew">if set to <c>true</c> a copy will be made.</param>
        /// <returns>Returns an id of newly saved or updated file information.</returns>
        int Save(Guid tenantId, string fileName, FileCategory category, Stream content, string extraInfo, bool asNew);

        /// <summary>
        /// Renames the file.
        /// </summary>
        /// <param name="tenantId">The id of the tenant this file belongs to.</param>
        /// <param name="fileId">The id of the file to rename.</param>
        /// <param name="name">The new name of the file.</param>
        void Rename(Guid tenantId, int fileId, string name);

        /// <summary>
        /// Renames the file.
        /// </summary>
        /// <param name="tenantId">The id of the tenant this file belongs to.</param>
        /// <param name="fileId">The id of the file to rename.</param>
        /// <param name="name">The new name of the file.</param>
        /// <param name="allowDuplicates">if set to <c>true</c> allows duplicated names or URIs.</param>
        void Rename(Guid tenantId, int fileId, string name, bool allowDuplicates);

        /// <summary>
        /// Copies the file.
        /// </summary>
        /// <param name="tenantId">The id of the tenant this file belongs to.</param>
        /// <param name="fileId">The id of the file to copy.</param>
        /// <param name="name">The name of the of the copied file.</param>
        /// <returns>The id of the copied file. </returns>
        int Copy(Guid tenantId, int fileId, string name);

        /// <summary>
        /// Copies the file.
        /// </summary>
        /// <param name="tenantId">The id of the tenant this file belongs to.</param>
        /// <param name="fileId">The id of the file to copy.</param>
        /// <param name="name">The name of the of the copied file.</param>
        /// <param name="allowDuplicates">if set to <c>true</c> allows duplicated names or URIs.</param>
        /// <returns>
        /// The id of the copied file.
        /// </returns>
        int Copy(Guid tenantId, int fileId, string name, bool allowDuplicates);

        /// <summary>
        /// Deletes the specified file id.
        /// </summary>
        /// <param name="fileId">The file id.</param>
        void Delete(int fileId);

        /// <summary>
        /// Moves the specified tenant identifier.
        /// </summary>
        /// <param name="tenantId">The tenant identifier.</param>
        /// <param name="fileId">The file identifier.</param>
        /// <param name="destinationFolderId">The destination folder identifier.</param>
        /// <param name="newName">Name of the new.</param>
        /// <param name="newFriendlyName">Name of the new friendly.</param>
        void Move(Guid tenantId, int fileId, int destinationFolderId, string newName, string newFriendlyName);

        /// <summary>
        /// Deletes the content file or folder.
        /// </summary>
        /// <param name="tenantId">The tenant identifier.</param>
        /// <param name="fileId">The file identifier.</param>
        /// <param name="versionId">The version identifier.</param>
        /// <param name="removeFromDevices">if set to <c>true</c> [remove from devices].</param>
        void DeleteContentFileOrFolder(Guid tenantId, int fileId, int? versionId, bool removeFromDevices);

        /// <summary>
        /// Checks if the specified is in the database.
        /// </summary>
        /// <param name="fileId">The file id.</param>
        /// <returns>
        /// True when the file information is in the database.
        /// </returns>
        bool Exists(int fileId);

        /// <summary>
        /// Checks if specified file information with specified name and category exists.
        /// </summary>
        /// <param name="tenantId">The id of the tenant this file belongs to.</param>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="category">The category.</param>
        /// <returns>True when exists otherwise false.</returns>
        bool Exists(Guid tenantId, string fileName, FileCategory category);

        /// <summary>
        /// Checks if the specified file URI file information in the database.
        /// </summary>
        /// <param name="tenantId">The id of the tenant this file belongs to.</param>
        /// <param name="uncPath">The UNC path.</param>
        /// <returns>True when exists otherwise false.</returns>
        bool Exists(Guid tenantId, string uncPath);

        /// <summary>
        /// Determines whether the specified <see cref="FileInformation"/> is unique.
        /// </summary>
        /// <param name="fileInformation">The file information.</param>
        /// <returns>
        ///   <c>true</c> if the specified file information is unique; otherwise, <c>false</c>.
        /// </returns>
        bool IsUnique(FileInformation fileInformation);

        /// <summary>
        /// Gets the file information by its id.
        /// </summary>
        /// <param name="fileId">The file id.</param>
        /// <returns>File information.</returns>
        FileInformation GetById(int fileId);

        /// <summary>
        /// Gets the file information by its id.
        /// </summary>
        /// <param name="fileId">The file id.</param>
        /// <param name="stream">The stream.</param>
        FileInformation GetById(int fileId, Stream stream);

        /// <summary>
        /// Gets the file content by its id.
        /// </summary>
        /// <param name="fileId">The file id.</param>
        /// <param name="versionId">The version id.</param>
        /// <returns>File content as stream.</returns>
        FileContentResult GetContentById(int fileId, int? versionId);

        /// <summary>
        /// Gets the file content by its id.
        /// </summary>
        /// <param name="fileId">The file id.</param>
        FileContentResult GetContentById(int fileId);

        /// <summary>
        /// Gets the versions by id.
        /// </summary>
        /// <param name="tenantId">The tenant identifier.</param>
        /// <param name="fileId">The file identifier.</param>
        IEnumerable<FileInformation> GetVersionById(Guid tenantId, int fileId);

        /// <summary>
        /// Gets file information by the file name and category.
        /// </summary>
        /// <param name="tenantId">The id of the tenant this file belongs to.</param>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="category">The category.</param>
        FileInformation GetByNameAndCategory(Guid tenantId, string fileName, FileCategory category);

        /// <summary>
        /// Gets the content of by name and category.
        /// </summary>
        /// <param name="tenantId">The id of the tenant this file belongs to.</param>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="category">The category.</param>
        /// <returns>File content as stream.</returns>
        FileContentResult GetContentByNameAndCategory(Guid tenantId, string fileName, FileCategory category);

        /// <summary>
        /// Gets file information by the file path.
        /// </summary>
        /// <param name="tenantId">The id of the tenant this file belongs to.</param>
        /// <param name="uncPath">The RFC 1123-compliant UNC Path.</param>
        FileInformation GetByUncPath(Guid tenantId, string uncPath);

        /// <summary>
        /// Gets the content of a file information by a file path.
        /// </summary>
        /// <param name="tenantId">The id of the tenant this file belongs to.</param>
        /// <param name="uncPath">The RFC 1123-compliant UNC Path.</param>
        /// <returns>File content as stream.</returns>
        FileContentResult GetContentByUncPath(Guid tenantId, string uncPath);

        /// <summary>
        /// Gets all file information by category.
        /// </summary>
        /// <param name="tenantId">The id of the tenant this file belongs to.</param>
        /// <param name="category">The category.</param>
        /// <returns>All file information by category.</returns>
        IEnumerable<FileInformation> GetAllByCategory(Guid tenantId, FileCategory category);

        /// <summary>
        /// Gets all file information by the file URI.
        /// </summary>
        /// <param name="tenantId">The id of the tenant how the files belongs to.</param>
        /// <param name="uncPath">The unc path.</param>
        /// <param name="includeSubfolders">if set to <c>true</c> [include subfolders].</param>
        IEnumerable<FileInformation> GetAllByUncPath(Guid tenantId, string uncPath, bool includeSubfolders);

        /// <summary>
        /// Gets all file information by the file URI and the content category.
        /// </summary>
        /// <param name="tenantId">The id of the tenant how the files belongs to.</param>
        /// <param name="uncPath">The unc path.</param>
        /// <param name="categoryId">The category Id.</param>
        /// <param name="includeSubfolders">if set to <c>true</c> [include subfolders].</param>
        IEnumerable<FileInformation> GetAllByUncPathAndContentCategory(Guid tenantId, string uncPath, int categoryId, bool includeSubfolders);

        /// <summary>
        /// Updates and append file on device.
        /// </summary>
        /// <param name="agentId">The agent identifier.</param>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="pathOnDevice">The path on device.</param>
        /// <param name="fileId">The file identifier.</param>
        bool UpdateAndAppendFile(int agentId, string fileName, string pathOnDevice, int fileId);
    }
}
