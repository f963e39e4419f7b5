using System;

namespace Dratavo.MobiControl.Entities.Licensing
{
    /// <summary>
    /// Holds information about KNOX licenses.
    /// </summary>
    public class KnoxLicense
    {
        #region Properties

        /// <summary>
        /// Gets or sets the license GUID.
        /// </summary>
        /// <value>
        /// the license GUID.
        /// </value>
        public string LicenseGuid { get; set; }

        /// <summary>
        /// Gets or sets the license key.
        /// </summary>
        /// <value>
        /// the license key.
        /// </value>
        public string LicenseKey { get; set; }

        /// <summary>
        /// Gets or sets the license type.
        /// </summary>
        /// <value>
        /// the license type.
        /// </value>
        public LicenseObjectType LicenseType { get; set; }

        /// <summary>
        /// Gets or sets the license status.
        /// </summary>
        /// <value>
        /// the license status.
        /// </value>
        public KnoxLicenseStatus LicenseStatus { get; set; }

        /// <summary>
        /// Gets or sets the order number.
        /// </summary>
        /// <value>
        /// the order number.
        /// </value>
        public string OrderNumber { get; set; }

        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        /// <value>
        /// the start date.
        /// </value>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Gets or sets the end date.
        /// </summary>
        /// <value>
        /// the end date.
        /// </value>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets or sets the total seats.
        /// </summary>
        /// <value>
        /// the total seats.
        /// </value>
        public int? TotalSeats { get; set; }

        /// <summary>
        /// Gets or sets the available seats.
        /// </summary>
        /// <value>
        /// the available seats.
        /// </value>
        public int? AvailableSeats { get; set; }

        /// <summary>
        /// Gets or sets the update date.
        /// </summary>
        /// <value>
        /// the update date.
        /// </value>
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Gets or sets the enabled value. This is value allows to enable and disable Knox License for certain period of time, when event is required.
        /// </summary>
        /// <value>
        /// true if enabled.
        /// </value>
        public bool Enabled { get; set; }

        #endregion

    }
}
