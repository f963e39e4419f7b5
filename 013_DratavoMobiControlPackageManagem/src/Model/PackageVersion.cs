namespace Dratavo.MobiControl.PackageManagement.Model
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;

    using Dratavo.MobiControl.Entities;
    using Dratavo.MobiControl.Exceptions;
    using Dratavo.Utilities;

    /// <summary>
    /// Package version.
    /// </summary>
    public class PackageVersion : IIdentityAssignable, IIdentifiable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PackageVersion"/> class.
        /// </summary>
        public PackageVersion(
            string version,
            string buildVersion,
            string operatingSystemVersion,
            string processor,
            string platform,
            string vendor,
            string relativePath,
            string comment,
            int fileSize,
            int extraSize,
            long uncompressedFileSize,
            DateTime dateAdded,
            int addedBy,
            string packageData,
            int fileId)
            : this(0, 0, PackageType.Undefined, version, buildVersion, operatingSystemVersion, processor, platform, vendor, relativePath, comment, fileSize, extraSize, uncompressedFileSize, dateAdded, addedBy, packageData, fileId)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PackageVersion"/> class.
        /// </summary>
        /// <param name="id">
        /// The id.
        /// </param>
        /// <param name="packageId">
        /// The package id.
        /// </param>
        /// <param name="packageType">
        /// The package Type
        /// </param>
        /// <param name="version">
        /// The version.
        /// </param>
        /// <param name="relativePath">
        /// The relative path.
        /// </param>
        /// <param name="buildVersion">
        /// The build version.
        /// </param>
        /// <param name="operatingSystemVersion">
        /// The operating system version.
        /// </param>
        /// <param name="processor">
        /// The processor.
        /// </param>
        /// <param name="platform">
        /// The platform.
        /// </param>
        /// <param name="vendor">
        /// The vendor.
        /// </param>
        /// <param name="comment">
        /// The comment.
        /// </param>
        /// <param name="fileSize">
        /// Size of the file.
        /// </param>
        /// <param name="extraSize">
        /// Size of the extra.
        /// </param>
        /// <param name="uncompressedFileSize">
        /// Size of the uncompressed file.
        /// </param>
        /// <param name="dateAdded">
        /// The date added.
        /// </param>
        /// <param name="addedBy">
        /// The user who added the version.
        /// </param>
        /// <param name="packageData">
        /// The package Data.
        /// </param>
        /// <param name="fileId">
        /// The file id.
        /// </param>
        /// <exception cref="InternalLogicException">
        /// The internal logic exception.
        /// </exception>
        internal PackageVersion(
            int id,
            int packageId,
            PackageType packageType,
            string version,
            string buildVersion,
            string operatingSystemVersion,
            string processor,
            string platform,
            string vendor,
            string relativePath,
            string comment,
            int fileSize,
            int extraSize,
            long uncompressedFileSize,
            DateTime dateAdded,
            int addedBy,
            string packageData,
            int fileId)
        {
            // A stored version must have real content, so a zero or negative size is rejected
            // before any field is assigned.
            if (fileSize <= 0)
            {
                throw new InternalLogicException("File size can not be less than or equal to 0.");
            }

            // The uncompressed size is a long and is checked separately from the compressed
            // FileSize, and it must also be positive.
            if (uncompressedFileSize <= 0)
            {
                throw new InternalLogicException("Uncompressed file size can not be less than or equal to 0.");
            }

            this.Id = id;
            this.PackageId = packageId;
            this.PackageType = packageType;
            this.Version = version;
            this.BuildVersion = buildVersion;
            this.OperatingSystemVersion = operatingSystemVersion;
            this.Processor = processor;
            this.Platform = platform;
            this.Vendor = vendor;
            this.RelativePath = relativePath;
            this.Comment = comment;
            this.FileSize = fileSize;
            this.ExtraSize = extraSize;
            this.UncompressedFileSize = uncompressedFileSize;
            this.DateAdded = dateAdded;
            this.PackageData = packageData;
            this.FileId = fileId;
            this.AddedBy = addedBy;

            // This runs after the fields are set, so the install prompt values come from
            // packageData. If a key is absent, its property keeps the default of false, null or 0.
            this.ParsePackageData(packageData);
        }

        /// <summary>
        /// Gets the Id
        /// </summary>
        public int Id { get; private set; }

        /// <summary>
        /// Gets the PackagedId
        /// </summary>
        public int PackageId { get; private set; }

        /// <summary>
        /// Gets the PackageType
        /// </summary>
        public PackageType PackageType { get; private set; }

        /// <summary>
        /// Gets the version.
        /// </summary>
        public string Version { get; private set; }

        /// <summary>
        /// Gets the build version.
        /// </summary>
        public string BuildVersion { get; private set; }

        /// <summary>
        /// Gets the operating system version.
        /// </summary>
        public string OperatingSystemVersion { get; private set; }

        /// <summary>
        /// Gets the processor.
        /// </summary>
        public string Processor { get; private set; }

        /// <summary>
        /// Gets the platform.
        /// </summary>
        public string Platform { get; private set; }

        /// <summary>
        /// Gets the vendor.
        /// </summary>
        public string Vendor { get; private set; }

        /// <summary>
        /// Gets or sets the relative path.
        /// </summary>
        public string RelativePath { get; set; }

        /// <summary>
        /// Gets the comment.
        /// </summary>
        public string Comment { get; private set; }

        /// <summary>
        /// Gets the size of the file.
        /// </summary>
        public int FileSize { get; private set; }

        /// <summary>
        /// Gets the size of the extra.
        /// </summary>
        public int ExtraSize { get; private set; }

        /// <summary>
        /// Gets the date added.
        /// </summary>
        public DateTime DateAdded { get; private set; }

        /// <summary>
        /// Gets the AddedBy
        /// </summary>
        public int AddedBy { get; private set; }

        /// <summary>
        /// Gets the size of the uncompressed file.
        /// </summary>
        public long UncompressedFileSize { get; private set; }

        /// <summary>
        /// Gets the package data.
        /// </summary>
        public string PackageData { get; private set; }

        /// <summary>
        /// Gets the file id.
        /// </summary>
        public int FileId { get; private set; }

        /// <summary>
        /// Gets a value indicating whether install prompt.
        /// </summary>
        public bool InstallPrompt { get; private set; }

        /// <summary>
        /// Gets install prompt message.
        /// </summary>
        public string InstallPromptMessage { get; private set; }

        /// <summary>
        /// Gets install prompt timeout.
        /// </summary>
        public int InstallPromptTimeout { get; private set; }

        /// <summary>
        /// Gets a value indicating whether is deleted.
        /// </summary>
        public bool IsDeleted
        {
            get
            {
                // There is no separate deleted flag: a negative FileId is how deletion is stored,
                // so any negative file id reads as deleted.
                return this.FileId < 0;
            }
        }

        /// <summary>
        /// Delete version.
        /// </summary>
        public void Delete()
        {
            // Deleting overwrites FileId with -1, which loses the original file id; IsDeleted
            // depends on this sentinel.
            this.FileId = -1;
        }

        /// <summary>
        /// As with Package, the id can be set once, must be positive, and 0 means "not yet stored".
        /// </summary>
        void IIdentityAssignable.AssignId(int id)
        {
            if (id <= 0)
            {
                throw new ArgumentException("Id must be a positive number");
            }

            if (this.Id > 0)
            {
                throw new InternalLogicException("Cannot assign id. Package version already has one.");
            }

            this.Id = id;
        }

        /// <summary>
        /// Parses the package data.
        /// </summary>
        /// <param name="packageData">
        /// The package data.
        /// </param>
        private void ParsePackageData(string packageData)
        {
            string value;

            // Keys are looked up in lower case exactly as written here, so the parsed packageData
            // must use these spellings.
            IDictionary<string, string> parameters = KeyString.Parse(packageData);

            if (parameters.TryGetValue("prompt", out value))
            {
                // Any value other than "0" turns the prompt on, including an empty string or
                // "false".
                this.InstallPrompt = value != "0";
            }

            if (parameters.TryGetValue("promptmsg", out value))
            {
                this.InstallPromptMessage = value;
            }

            if (parameters.TryGetValue("prompttimeout", out value))
            {
                // int.Parse throws on a value that is not numeric, and that exception comes out of
                // the constructor. InvariantCulture keeps parsing the same on every server locale.
                this.InstallPromptTimeout = int.Parse(value, CultureInfo.InvariantCulture);
            }
        }
    }
}
