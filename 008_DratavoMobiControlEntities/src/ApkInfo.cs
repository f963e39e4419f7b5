namespace Dratavo.MobiControl.Entities
{
    using System;

    /// <summary>
    /// Apk properties container
    /// </summary>
    [Serializable]
    public class ApkInfo
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the package identifier.
        /// </summary>
        /// <value>
        /// The package identifier.
        /// </value>
        public string PackageIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the logo.
        /// </summary>
        /// <value>
        /// The logo.
        /// </value>
        public int? Logo { get; set; }

        /// <summary>
        ///     Gets or sets the type of an apk.
        /// </summary>
        /// <value>
        ///     A value describing the type of an apk.
        /// </value>
        public ApkType ApkType { get; set; }
    }
}
