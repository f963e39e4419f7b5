using Unity;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Managers;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.MobiControl.Entities.Settings;
using Dratavo.Utilities.Extensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Dratavo.MobiControl.Core.BusinessLogic
{
    /// <summary>
    ///     File manager.
    /// </summary>
    public class FileManager : IFileManager
    {
        #region Private fields

        private const String ErrorMsgUnableToLocateFileInformationForSpecifiedId = "Unable to locate file information for specified id.";

        #endregion Private fields

        #region Public properties

        /// <summary>
        ///     Gets or sets the file information provider.
        /// </summary>
        /// <value>
        ///     The file information provider.
        /// </value>
        [Dependency]
        public IFileInformationProvider FileInformationProvider { get; set; }

        /// <summary>
        ///     Gets or sets the file content provider factory.
        /// </summary>
        /// <value>
        ///     The file content provider factory.
        /// </value>
        [Dependency]
        public IFileContentProviderFactory FileContentProviderFactory { get; set; }

        /// <summary>
        ///     Gets or sets the agent provider.
        /// </summary>
        /// <value>
        ///     The agent provider.
        /// </value>
        [Dependency]
        public IAgentProvider AgentProvider { get; set; }

        /// <summary>
        ///     Gets or sets the database timeout settings.
        /// </summary>
        /// <value>
        ///     The database time out settings.
        /// </value>
        [Dependency]
        public IDatabaseTimeoutSettings DatabaseTimeoutSettings { get; set; }

        /// <summary>
        ///     Gets the all files.
        /// </summary>
        /// <value>
        ///     The all files.
        /// </value>
        public IEnumerable<FileInformation> GetAllFiles
        {
            get
            {
                return FileInformationProvider.GetAllFiles;
            }
        }

        #endregion Public properties

        #region Public methods

        /// <summary>
        ///     Saves information about file to provider.
        /// </summary>
        /// <param name="fileInformation"> File Information. </param>
        /// <returns> File id. </returns>
        /// <exception cref="ArgumentNullException"> Thrown when one or more required arguments are null. </exception>
        public Int32 Save(FileInformation fileInformation)
        {
            if (fileInformation == null)
            {
                throw new ArgumentNullException("fileInformation");
            }

            // Uniqueness is checked before the transaction opens, so a duplicate name or path
            // throws without touching the store.
            EnsureUnique(fileInformation);

            var fileId = fileInformation.FileId;

            using (var transaction = FileInformationProvider.BeginTransaction())
            {
                // A zero FileId marks a record not yet stored; only that case gets a new id from
                // Add, any other id is overwritten in place.
                if (fileInformation.FileId == 0)
                {
                    fileId = FileInformationProvider.Add(fileInformation);
                }
                else
                {
                    FileInformationProvider.Save(fileInformation);
                }
                transaction.Commit();
            }
            return fileId;
        }

        /// <summary>
        ///     Saves file to dump.
        /// </summary>
        /// <param name="tenantId"> </param>
        /// <param name="fileInformation"> File information. </param>
        /// <param name="content"> File content. </param>
        /// <returns> File id. </returns>
        /// <exception cref="ArgumentNullException"> Thrown when one or more required arguments are null. </exception>
        public Int32 Save(Guid tenantId, FileInformation fileInformation, Stream content)
        {
            if (fileInformation == null)
            {
                throw new ArgumentNullException("fileInformation");
            }

            EnsureUnique(fileInformation);

            // Without timeout settings a null timeout is passed, leaving the provider's default in
            // force; content writes use the long-operation timeout.
            var timeout = DatabaseTimeoutSettings == null ? (TimeSpan?)null : DatabaseTimeoutSettings.LongOperationTimeout;

            using (var transaction = FileInformationProvider.BeginTransaction(timeout))
            {
                // A null stream leaves FileSize as given; otherwise the stored size always follows
                // the stream length, e.g. a record saying 100 with a 250-byte stream is saved as
                // 250.
                if (content != null )
                {
                    if (fileInformation.FileSize != content.Length)
                    {
                        fileInformation.FileSize = content.Length;
                    }
                }
           
                // The metadata row is written before the content, so the content provider sees the
                // assigned FileId.
                if (fileInformation.FileId == 0)
                {
                    fileInformation.FileId = FileInformationProvider.Add(fileInformation);
                }
                else
                {
                    FileInformationProvider.Save(fileInformation);
                }

                // Content is saved inside the same transaction, so a failure here leaves the
                // metadata uncommitted as well.
                FileContentProviderFactory.GetProvider(fileInformation).Save(tenantId, fileInformation, content);

                transaction.Commit();
            }
            return fileInformation.FileId;
        }

        /// <summary>
        ///     Updates file.
        /// </summary>
        /// <param name="tenantId"> </param>
        /// <param name="fileInformation"> File information. </param>
        /// <param name="content"> File content. </param>
        /// <returns> File id. </returns>
        /// <exception cref="ArgumentNullException"> Thrown when one or more required arguments are null. </exception>
        public Int32 Update(Guid tenantId, FileInformation fileInformation, Stream content)
        {
            if (fileInformation == null)
            {
                throw new ArgumentNullException("fileInformation");
            }

            // Update never creates a record, so a zero id is rejected instead of falling through
            // to Add.
            if (fileInformation.FileId == 0)
            {
                throw new InvalidOperationException("Cannot save file information without file id.");
            }

            var timeout = DatabaseTimeoutSettings == null ? (TimeSpan?)null : DatabaseTimeoutSettings.LongOperationTimeout;
            using (var transaction = FileInformationProvider.BeginTransaction(timeout))
            {
                if (content != null)
                {
                    if (fileInformation.FileSize != content.Length)
                    {
                        fileInformation.FileSize = content.Length;
                    }
                }
                FileInformationProvider.Save(fileInformation);

                FileContentProviderFactory.GetProvider(fileInformation).Save(tenantId, fileInformation, content);

                transaction.Commit();
            }
            return fileInformation.FileId;
        }

        /// <summary>
        ///     Saves file.
        /// </summary>
        /// <param name="tenantId"> </param>
        /// <param name="fileName"> Name of the file. </param>
        /// <param name="category"> File category. </param>
        /// <param name="content"> File content. </param>
        /// <param name="extraInfo"> Extra information. </param>
        /// <returns> File id. </returns>
        public Int32 Save(Guid tenantId, String fileName, FileCategory category, Stream content, String extraInfo)
        {
            return Save(tenantId, fileName, category, content, extraInfo, false);
        }

        /// <summary>
        ///     Saves file.
        /// </summary>
        ///
        /// <param name="tenantId">     Identifier for the tenant. </param>
        /// <param name="fileName">     Name of the file. </param>
        /// <param name="category">     File category. </param>
        /// <param name="content">      File content. </param>
        /// <param name="extraInfo">    Extra information. </param>
        /// <param name="asNew">        If true, as new. </param>
        ///
        /// <returns>   File id. </returns>
        public Int32 Save(Guid tenantId, String fileName, FileCategory category, Stream content, String extraInfo, Boolean asNew)
        {
            // With asNew a fresh record is always built, so an existing file of the same name and
            // category gets another record instead of being overwritten.
            var fileInformation = asNew ? new FileInformation { TenantId = tenantId, Name = fileName, Category = category, ExtraInfo = extraInfo }
                                        :GetByNameAndCategory(tenantId, fileName, category) ?? new FileInformation { TenantId = tenantId, Name = fileName, Category = category, ExtraInfo = extraInfo };

            var timeout = DatabaseTimeoutSettings == null ? (TimeSpan?)null : DatabaseTimeoutSettings.LongOperationTimeout;
            using (var transaction = FileInformationProvider.BeginTransaction(timeout))
            {
                // Process file size
                if (content != null )
                {
                    // A new record starts with no size, so it takes the stream length; an existing
                    // record is resized only when not saving as new, so the asNew path keeps a
                    // size that is already set.
                    if (fileInformation.FileSize <= 0 || (fileInformation.FileSize != content.Length && !asNew))
                    {
                        fileInformation.FileSize = content.Length;
                    }
                }
                // A null extraInfo keeps the stored value; any other value, including an empty
                // string, replaces it.
                if (extraInfo != null)
                {
                    if (fileInformation.ExtraInfo != extraInfo)
                    {
                        fileInformation.ExtraInfo = extraInfo;
                    }
                }
                
                if (fileInformation.FileId == 0)
                {
                    fileInformation.FileId = FileInformationProvider.Add(fileInformation);
                }
                else
                {
                    FileInformationProvider.Save(fileInformation);
                }

                FileContentProviderFactory.GetProvider(fileInformation).Save(tenantId, fileInformation, content);

                transaction.Commit();
            }
            return fileInformation.FileId;
        }

        /// <summary>
        ///     Rename file.
        /// </summary>
        /// <param name="tenantId"> </param>
        /// <param name="fileId"> File id. </param>
        /// <param name="name"> File name. </param>
        /// <exception cref="ArgumentNullException"> Thrown when one or more required arguments are null. </exception>
        /// <exception cref="ArgumentException"> Thrown when one or more arguments have unsupported or
        ///                                      illegal values. </exception>
        public void Rename(Guid tenantId, Int32 fileId, String name)
        {
            Rename(tenantId, fileId, name, false);
        }

        /// <summary>
        ///     Rename file.
        /// </summary>
        /// <param name="tenantId"> </param>
        /// <param name="fileId"> File id. </param>
        /// <param name="name"> File name. </param>
        /// <param name="allowDuplicates">
        ///     If true, allow, create new version, of the file if name exists.
        /// </param>
        /// <exception cref="ArgumentNullException"> Thrown when one or more required arguments are null. </exception>
        /// <exception cref="ArgumentException"> Thrown when one or more arguments have unsupported or
        ///                                      illegal values. </exception>
        public void Rename(Guid tenantId, Int32 fileId, String name, Boolean allowDuplicates)
        {
            if (String.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("name");
            }

            var fileInformation = FileInformationProvider.GetById(fileId);

            if (fileInformation == null)
            {
                throw new ArgumentException(ErrorMsgUnableToLocateFileInformationForSpecifiedId);
            }

            // Content-locker items are keyed by their full path, other files by their name, so the
            // old key is read from the matching property.
            var oldName = fileInformation.IsContentLockerFileOrFolder ? fileInformation.Path : fileInformation.Name;

            // Change the name for check
            ChangeName(fileInformation, name);

            // The new name is applied before the check so EnsureUnique looks up the target name;
            // with allowDuplicates the check is skipped and the name may collide.
            if (!allowDuplicates)
            {
                EnsureUnique(fileInformation);
            }

            using (var transaction = FileInformationProvider.BeginTransaction())
            {
                FileInformationProvider.Save(fileInformation);

                // Content-locker items are also moved from the old path to the new one, which is
                // why the old path was captured before renaming.
                if (fileInformation.IsContentLockerFileOrFolder)
                {
                    FileInformationProvider.Move(tenantId, oldName, name);
                }

                // Restore the name in order to be able to process file content
                ChangeName(fileInformation, oldName);

                FileContentProviderFactory.GetProvider(fileInformation).Rename(fileInformation, name);

                transaction.Commit();
            }
        }

        /// <summary>
        ///     Copy file.
        /// </summary>
        /// <param name="tenantId"> </param>
        /// <param name="fileId"> File id. </param>
        /// <param name="name"> File name. </param>
        /// <returns> File id. </returns>
        /// <exception cref="ArgumentNullException"> Thrown when one or more required arguments are null. </exception>
        /// <exception cref="ArgumentException"> Thrown when one or more arguments have unsupported or
        ///                                      illegal values. </exception>
        public Int32 Copy(Guid tenantId, Int32 fileId, String name)
        {
            return Copy(tenantId, fileId, name, false);
        }

        /// <summary>
        ///     Copy file.
        /// </summary>
        /// <param name="tenantId"> </param>
        /// <param name="fileId"> File id. </param>
        /// <param name="name"> File name. </param>
        /// <param name="allowDuplicates">
        ///     If true, allow, create new version, of the file if name exists.
        /// </param>
        /// <returns> File id. </returns>
        /// <exception cref="ArgumentNullException"> Thrown when one or more required arguments are null. </exception>
        /// <exception cref="ArgumentException"> Thrown when one or more arguments have unsupported or
        ///                                      illegal values. </exception>
        public Int32 Copy(Guid tenantId, Int32 fileId, String name, Boolean allowDuplicates)
        {
            if (String.IsNullOrEmpty(name))
            {
                throw new ArgumentNullException("name");
            }

            var fileInformation = FileInformationProvider.GetById(fileId);

            if (fileInformation == null)
            {
                throw new ArgumentException(ErrorMsgUnableToLocateFileInformationForSpecifiedId);
            }

            // The copy starts with FileId 0 and takes the new name; for content-locker items the
            // name argument is the full path.
            var fileInformationCopy = GetFileInformationCopy(fileInformation, name);

            if (!allowDuplicates)
            {
                EnsureUnique(fileInformationCopy);
            }

            using (var transaction = FileInformationProvider.BeginTransaction())
            {
                fileInformationCopy.FileId = FileInformationProvider.Add(fileInformationCopy);

                // Notice: Source file id and destination file id are great chance to be different
                FileContentProviderFactory.GetProvider(fileInformation).Copy(fileInformation, fileInformationCopy);

                transaction.Commit();

                return fileInformationCopy.FileId;
            }
        }

        /// <summary>
        ///     Delete file.
        /// </summary>
        /// <param name="fileId"> File id. </param>
        /// <exception cref="ArgumentException">Thrown when one or more arguments have unsupported or
        ///                                      illegal values.</exception>
        public void Delete(Int32 fileId)
        {
            var fileInformation = FileInformationProvider.GetById(fileId);

            if (fileInformation == null)
            {
                throw new ArgumentException(ErrorMsgUnableToLocateFileInformationForSpecifiedId);
            }

            // Content is deleted before the record, both inside one transaction so the record
            // stays if content deletion fails before commit.
            using (var transaction = FileInformationProvider.BeginTransaction())
            {
                FileContentProviderFactory.GetProvider(fileInformation).Delete(fileInformation);

                FileInformationProvider.Delete(fileId);

                transaction.Commit();
            }
        }

        /// <summary>
        ///     Move file.
        /// </summary>
        /// <param name="tenantId"> </param>
        /// <param name="fileId">The file identifier.</param>
        /// <param name="destinationFolderId">The destination folder identifier.</param>
        /// <param name="newName">The new name.</param>
        /// <param name="newFriendlyName">The new friendly name.</param>
        public void Move(Guid tenantId, int fileId, int destinationFolderId, string newName, string newFriendlyName)
        {
            var destinationFolder = FileInformationProvider.GetById(destinationFolderId);
            var sourceFile = FileInformationProvider.GetById(fileId);

            // A missing source file and a missing destination folder give the same error, so the
            // message does not say which id failed.
            if (sourceFile == null || destinationFolder == null)
            {
                throw new ArgumentException(ErrorMsgUnableToLocateFileInformationForSpecifiedId);
            }

            // Every stored version is renamed and re-pathed, so no version is left at the old
            // location; content itself is not moved here.
            var versions = FileInformationProvider.GetFileVersionsById(tenantId, fileId);

            using (var transaction = FileInformationProvider.BeginTransaction())
            {
                foreach (var version in versions)
                {
                    version.Name = newName;
                    version.FriendlyName = newFriendlyName;
                    // The new path is the folder path, a backslash and the new name, e.g. a folder
                    // at "A\B" and name "f.txt" give "A\B\f.txt".
                    version.Path = destinationFolder.Path + "\\" + newName;

                    FileInformationProvider.Save(version);
                }

                transaction.Commit();
            }
        }

        /// <summary>
        ///     Deletes content file or folder.
        /// </summary>
        ///
        /// <param name="tenantId">             Identifier for tenant. </param>
        /// <param name="fileId">               Identifier for the file. </param>
        /// <param name="versionId">            The version identifier. </param>
        /// <param name="removeFromDevices">    true to remove from devices. </param>
        public void DeleteContentFileOrFolder(Guid tenantId, Int32 fileId, int? versionId, bool removeFromDevices)
        {
            var fileToDelete = versionId.HasValue ?
                FileInformationProvider.GetByIdAnVersion(fileId, versionId.Value) : FileInformationProvider.GetById(fileId);

            if (fileToDelete == null)
            {
                throw new ArgumentException(ErrorMsgUnableToLocateFileInformationForSpecifiedId);
            }

            var itemsToDelete = new List<FileInformation>();

            // A folder is deleted along with everything under its path including subfolders; a
            // file with a version id loses just that version; otherwise all versions of the file
            // go.
            if (fileToDelete.Category == FileCategory.ContentLockerFolder)
            {
                itemsToDelete.Add(fileToDelete);
                itemsToDelete.AddRange(FileInformationProvider.GetAllByUncPath(tenantId, fileToDelete.Path, true));
            }
            else if (versionId.HasValue)
            {
                itemsToDelete.Add(fileToDelete);
            }
            else
            {
                itemsToDelete.AddRange(FileInformationProvider.GetFileVersionsById(tenantId, fileId));
            }

            using (var transaction = FileInformationProvider.BeginTransaction())
            {
                foreach (var item in itemsToDelete)
                {
                    // Stored content is deleted only for content-locker files, and only when no
                    // version outside the deletion set shares its store path, since versions can
                    // share one stored copy.
                    var shouldDelete = item.Category == FileCategory.ContentLockerFile &&
                        !FileInformationProvider.GetFileVersionsById(tenantId, fileId)
                        .Where(e => e.StorePath == item.StorePath && e.VersionId != item.VersionId)
                        .Any(i => !itemsToDelete.Any(e => e.FileId == i.FileId && e.VersionId == i.VersionId));

                    // The caller's versionId is passed for every item, including folder contents
                    // and versions gathered when no version was given.
                    FileInformationProvider.DeleteContentFileOrFolder(tenantId, item.FileId, versionId, removeFromDevices);

                    if (shouldDelete)
                    {
                        FileContentProviderFactory.GetProvider(item).Delete(item);
                    }
                }
                

                transaction.Commit();
            }
        }

        /// <summary>
        ///     Determines if file with specified id exists.
        /// </summary>
        /// <param name="fileId"> File id. </param>
        /// <returns>
        ///     true if it exists, false if it fails.
        /// </returns>
        public Boolean Exists(Int32 fileId)
        {
            return FileInformationProvider.Exists(fileId);
        }

        /// <summary>
        ///     Determines if file with specified parameters exists.
        /// </summary>
        /// <param name="tenantId"> </param>
        /// <param name="fileName"> Name of the file. </param>
        /// <param name="category"> File category. </param>
        /// <returns>
        ///     true if exists, false if not.
        /// </returns>
        public Boolean Exists(Guid tenantId, String fileName, FileCategory category)
        {
            return FileInformationProvider.Exists(tenantId, fileName, category);
        }

        /// <summary>
        ///     Determines if file with specified parameters exists.
        /// </summary>
        ///
        /// <param name="tenantId">     Identifier for tenant. </param>
        /// <param name="uncPath">      Full pathname of the UNC file. </param>
        ///
        /// <returns>
        ///     true if exists, false if not.
        /// </returns>
        public Boolean Exists(Guid tenantId, String uncPath)
        {
            return FileInformationProvider.Exists(tenantId, uncPath);
        }

        /// <summary>
        ///     Gets file information by id.
        /// </summary>
        /// <param name="fileId"> File id. </param>
        /// <returns> File info. </returns>
        public FileInformation GetById(Int32 fileId)
        {
            return FileInformationProvider.GetById(fileId);
        }

        /// <summary>
        ///     Gets File by id.
        /// </summary>
        /// <param name="fileId">File id.</param>
        /// <param name="stream">Stream to load data into.</param>
        /// <returns>File info.</returns>
        /// <exception cref="System.ArgumentNullException">
        ///     The <b>stream</b> parameter is required.
        /// </exception>
        public FileInformation GetById(Int32 fileId, Stream stream)
        {
            // The stream is required because the content is written into it; a missing file
            // returns null and leaves the stream untouched.
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }

            var fileInformation = FileInformationProvider.GetById(fileId);
            if (fileInformation == null)
            {
                return null;
            }

            // The content is written from the start and the position rewound afterwards, so the
            // caller can read it at once; a longer stream keeps its trailing bytes beyond the new
            // content.
            stream.Position = 0;

            byte[] bytes;
            using (var fileStream = FileContentProviderFactory.GetProvider(fileInformation).Retrieve(fileInformation))
            {
                bytes = fileStream.ToArray();
            }

            stream.Write(bytes, 0, bytes.Length);
            stream.Position = 0;

            return fileInformation;
        }
       
        /// <summary>
        ///     Gets file content by id and version.
        /// </summary>
        ///
        /// <param name="fileId">   Identifier for the file. </param>
        /// <param name="versionId">   Identifier for the version. </param>
        ///
        /// <returns>   File contents. </returns>
        public FileContentResult GetContentById(Int32 fileId, int? versionId)
        {
            var fileInformation = versionId.HasValue ?
                FileInformationProvider.GetByIdAnVersion(fileId, versionId.Value) : FileInformationProvider.GetById(fileId);
            return GetContentByFileInformation(fileInformation);
        }

        /// <summary>
        ///     Gets file content by id.
        /// </summary>
        ///
        /// <param name="fileId">   Identifier for the file. </param>
        ///
        /// <returns>   File contents. </returns>
        public FileContentResult GetContentById(Int32 fileId)
        {
            var fileInformation = FileInformationProvider.GetById(fileId);
            return GetContentByFileInformation(fileInformation);
        }

        /// <summary>
        ///     Gets File version by id.
        /// </summary>
        /// <param name="tenantId"> </param>
        /// <param name="fileId">File id.</param>
        /// <returns>Versions of file info.</returns>
        public IEnumerable<FileInformation> GetVersionById(Guid tenantId, Int32 fileId)
        {
            return FileInformationProvider.GetFileVersionsById(tenantId, fileId);
        }

        /// <summary>
        ///     Gets file information by file name and category.
        /// </summary>
        /// <param name="tenantId"> </param>
        /// <param name="fileName"> Name of the file. </param>
        /// <param name="category"> File category. </param>
        /// <returns> File info. </returns>
        public FileInformation GetByNameAndCategory(Guid tenantId, String fileName, FileCategory category)
        {
            return FileInformationProvider.GetByNameAndCategory(tenantId, fileName, category);
        }

        /// <summary>
        ///     Gets file content by file name and category.
        /// </summary>
        /// <param name="tenantId"> </param>
        /// <param name="fileName"> Name of the file. </param>
        /// <param name="category"> File category. </param>
        /// <returns> File content. </returns>
        public FileContentResult GetContentByNameAndCategory(Guid tenantId, String fileName, FileCategory category)
        {
            var fileInformation = FileInformationProvider.GetByNameAndCategory(tenantId, fileName, category);
            return GetContentByFileInformation(fileInformation);
        }

        /// <summary>
        ///     Gets file info by uncPath.
        /// </summary>
        ///
        /// <param name="tenantId">     Identifier for tenant. </param>
        /// <param name="uncPath">      UNC path. </param>
        ///
        /// <returns>   File info. </returns>
        public FileInformation GetByUncPath(Guid tenantId, String uncPath)
        {
            return FileInformationProvider.GetByUncPath(tenantId, uncPath);
        }

        /// <summary>
        ///     Gets file content by uncPath.
        /// </summary>
        ///
        /// <param name="tenantId"> Identifier for tenant. </param>
        /// <param name="uncPath">  UNC path. </param>
        ///
        /// <returns>   File info. </returns>
        public FileContentResult GetContentByUncPath(Guid tenantId, String uncPath)
        {
            var fileInformation = FileInformationProvider.GetByUncPath(tenantId, uncPath);
            return GetContentByFileInformation(fileInformation);
        }

        /// <summary>
        ///     Gets file informations by file category.
        /// </summary>
        /// <param name="tenantId"> </param>
        /// <param name="category"> File category. </param>
        /// <returns> Collection of the file information. </returns>
        public IEnumerable<FileInformation> GetAllByCategory(Guid tenantId, FileCategory category)
        {
            return FileInformationProvider.GetAllByCategory(tenantId, category);
        }

        /// <summary>
        ///     Gets file informations by UNC path.
        /// </summary>
        ///
        /// <param name="tenantId">     Identifier for tenant. </param>
        /// <param name="uncPath">      UNC path. </param>
        /// <param name="includeSubfolders">    true to include subfolders. </param>
        ///
        /// <returns>
        ///     Collection of the file information.
        /// </returns>
        public IEnumerable<FileInformation> GetAllByUncPath(Guid tenantId, string uncPath, Boolean includeSubfolders)
        {
            return FileInformationProvider.GetAllByUncPath(tenantId, uncPath, includeSubfolders);
        }

        /// <summary>
        ///     Gets file informations by file content category.
        /// </summary>
        ///
        /// <param name="tenantId">     Identifier for tenant. </param>
        /// <param name="uncPath">      UNC path. </param>
        /// <param name="categoryId">   Identifier for the category. </param>
        /// <param name="includeSubfolders">    true to include subfolders. </param>
        ///
        /// <returns>
        ///     Collection of the file information.
        /// </returns>
        public IEnumerable<FileInformation> GetAllByUncPathAndContentCategory(Guid tenantId, string uncPath, int categoryId, bool includeSubfolders)
        {
            return FileInformationProvider.GetAllByUncPathAndContentCategory(tenantId, uncPath, categoryId, includeSubfolders);
        }

        /// <summary>
        ///     Determines if file is unique.
        /// </summary>
        /// <exception cref="ArgumentNullException">
        /// </exception>
        /// <param name="fileInformation"> File info. </param>
        /// <returns>
        ///     true if unique, false if not.
        /// </returns>
        public Boolean IsUnique(FileInformation fileInformation)
        {
            if (fileInformation == null)
            {
                throw new ArgumentNullException("fileInformation");
            }

            // Content-locker items need a path and other files need a name, because those are the
            // keys the lookup below uses.
            if (fileInformation.IsContentLockerFileOrFolder && String.IsNullOrEmpty(fileInformation.Path))
            {
                throw new ArgumentException("UNC path is missing for content locker file or folder.");
            }

            if (!fileInformation.IsContentLockerFileOrFolder && String.IsNullOrEmpty(fileInformation.Name))
            {
                throw new ArgumentException("Name is missing.");
            }
            // In case when file is saved - file id is not 0
            // and it is allowed to resave file with same name
            // so in that case first check if there is no other file
            // with same name
            var otherFile = fileInformation.IsContentLockerFileOrFolder ?
                (1 == fileInformation.VersionId ? FileInformationProvider.GetByUncPath(fileInformation.TenantId, fileInformation.Path) :
                FileInformationProvider.GetByIdAnVersion(fileInformation.FileId, fileInformation.VersionId)) :
                FileInformationProvider.GetByNameAndCategory(fileInformation.TenantId, fileInformation.Name, fileInformation.Category);

            if (otherFile != null)
            {
                // A match counts as a conflict for a new record or when it belongs to a different
                // file; a record matching itself stays unique.
                if (fileInformation.FileId == 0 || fileInformation.FileId != otherFile.FileId)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        ///     Updates and append file.
        /// </summary>
        /// <param name="agentId">Identifier for the agent.</param>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="pathOnDevice">The path on device.</param>
        /// <param name="fileId">     File id.</param>        
        /// <returns> File content. </returns>
        public bool UpdateAndAppendFile(Int32 agentId, String fileName, String pathOnDevice, Int32 fileId)
        {
            return AgentProvider.UpdateAndAppendFile(agentId, fileName, pathOnDevice, fileId);
        }

        #endregion Public methods

        #region Static helper methods

        /// <summary>
        ///     Change name considering external storage device.
        /// </summary>
        /// <param name="fileInformation"> </param>
        /// <param name="name"></param>
        private static void ChangeName(FileInformation fileInformation, string name)
        {
            if (fileInformation.IsContentLockerFileOrFolder)
            {
                fileInformation.Path = name;
                // For content-locker items the argument is a full path: it becomes Path and its
                // last segment becomes Name, e.g. "Docs\a.pdf" gives Name "a.pdf".
                fileInformation.Name = Path.GetFileName(name);
            }
            else
            {
                fileInformation.Name = name;
            }
        }        


        /// <summary>
        ///     Gets file information copy.
        /// </summary>
        /// <param name="sourceFile"> Source file. </param>
        /// <param name="name"> File name. </param>
        /// <returns> File information copy. </returns>
        private static FileInformation GetFileInformationCopy(FileInformation sourceFile, String name)
        {
            return new FileInformation
            {
                FileId = 0,
                TenantId = sourceFile.TenantId,
                Attributes = sourceFile.Attributes,
                BestBeforeDate = sourceFile.BestBeforeDate,
                Category = sourceFile.Category,
                ContentCategories = sourceFile.ContentCategories == null ? new List<FileContentCategory>() : sourceFile.ContentCategories.ToList(),
                ExtraInfo = sourceFile.ExtraInfo,
                FileSize = sourceFile.FileSize,
                Name = sourceFile.IsContentLockerFileOrFolder? System.IO.Path.GetFileName(name) : name,
                NotUntilDate = sourceFile.NotUntilDate,
                OnDemand = sourceFile.OnDemand,
                Path = sourceFile.IsContentLockerFileOrFolder ? name : sourceFile.Path,
                RestrictCopy = sourceFile.RestrictCopy,
                RestrictShare = sourceFile.RestrictShare,
            };
        }

        #endregion Private methods

        /// <summary>
        ///     Gets content by file information.
        /// </summary>
        /// <param name="fileInformation">
        ///     Information describing the file.
        /// </param>
        /// <returns>
        ///     The content by file information.
        /// </returns>
        private FileContentResult GetContentByFileInformation(FileInformation fileInformation)
        {
            // A missing record yields an empty stream paired with a null file information instead
            // of an exception.
            Stream fileStream = fileInformation == null ?
                new MemoryStream() : FileContentProviderFactory.GetProvider(fileInformation).Retrieve(fileInformation);

            try
            {
                return new FileContentResult(fileStream, fileInformation);
            }
            catch (Exception)
            {
                fileStream.Dispose();
                throw;
            }
        }

        /// <summary>
        ///     Ensures the uniqueness of the file.
        /// </summary>
        /// <param name="fileInformation">Information describing the file.</param>
        /// <exception cref="ArgumentException">
        ///     Thrown when the name or UNC path is missing.
        /// </exception>
        private void EnsureUnique(FileInformation fileInformation)
        {
            // Same checks as IsUnique, but a conflict throws instead of returning false.
            if (fileInformation.IsContentLockerFileOrFolder && String.IsNullOrEmpty(fileInformation.Path))
            {
                throw new ArgumentException("UNC path is missing for content locker file or folder.");
            }

            if (!fileInformation.IsContentLockerFileOrFolder && String.IsNullOrEmpty(fileInformation.Name))
            {
                throw new ArgumentException("Name is missing.");
            }

            // In case when file is saved - file id is not 0
            // and it is allowed to resave file with same name
            // so in that case first check if there is no other file
            // with same name
            var otherFile = fileInformation.IsContentLockerFileOrFolder ?
                (1 == fileInformation.VersionId ? FileInformationProvider.GetByUncPath(fileInformation.TenantId, fileInformation.Path) :
                FileInformationProvider.GetByIdAnVersion(fileInformation.FileId, fileInformation.VersionId)) :
                FileInformationProvider.GetByNameAndCategory(fileInformation.TenantId, fileInformation.Name, fileInformation.Category);

            if (otherFile != null)
            {
                if (fileInformation.FileId == 0 || fileInformation.FileId != otherFile.FileId)
                {
                    throw new InvalidOperationException("File information for specified parameters already exists.");
                }
            }
        }
    }
}
