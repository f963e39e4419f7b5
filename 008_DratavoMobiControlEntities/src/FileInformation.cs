/*
 * Describes a stored file or folder for a tenant. It holds ids and version counters, a category,
 * names, a timestamp, size and path, an optional availability window, share and copy restrictions,
 * an on-demand flag, content categories, networks, a store path and a content status. Every member
 * is a plain settable property except IsContentLockerFileOrFolder, which is worked out from
 * Category on each read.
 */
using System;
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities
{
    public class FileInformation
    {
        /// <summary>
        /// True only when Category is ContentLockerFile or ContentLockerFolder; nothing is stored,
        /// so changing Category changes the result at once.
        /// </summary>
        public bool IsContentLockerFileOrFolder
        {
            get
            {
                return Category == FileCategory.ContentLockerFile 
                    || Category == FileCategory.ContentLockerFolder;
            }
        }

        public Guid TenantId { get; set; }

        public int FileId { get; set; }
        public int VersionId { get; set; }
        public int VersionCount { get; set; }
        public string VersionName { get; set; }

        public FileCategory Category { get; set; }

        public string Name { get; set; }
        public string FriendlyName { get; set; }
        public string SourceFileName { get; set; }
        public string ExtraInfo { get; set; }
        public string Description { get; set; }

        public DateTime LastModified { get; set; }

        public int Attributes { get; set; }
        public long FileSize { get; set; }
        public string Path { get; set; }

        /// <summary>
        /// Both ends of the window are nullable, and nothing in this class orders them or compares
        /// them with the current time.
        /// </summary>
        public DateTime? NotUntilDate { get; set; }
        public DateTime? BestBeforeDate { get; set; }

        public bool RestrictShare { get; set; }
        public bool RestrictCopy { get; set; }

        public bool OnDemand { get; set; }

        public IEnumerable<FileContentCategory> ContentCategories { get; set; }

        public FileNetworks FileNetworks { get; set; }

        public string StorePath { get; set; }

        public ContentStatus Status { get; set; }
    }
}
