using System.Collections.Generic;

// ReSharper disable CheckNamespace
namespace Dratavo.MobiControl.Entities
// ReSharper restore CheckNamespace
{
    /// <summary>
    /// Represents statistic results for devices
    /// </summary>
    public sealed class UserDeviceStatistic
    {
        /// <summary>
        /// Gets or sets the total number of users.
        /// </summary>
        public int UsersNumber { get; set; }

        /// <summary>
        /// Gets or sets the total number of devices.
        /// </summary>
        public int DevicesNumber { get; set; }

        /// <summary>
        /// Gets or sets the distribution.
        /// </summary>
        public Dictionary<int, int> Distribution { get; set; }
    }
}
