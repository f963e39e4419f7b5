using System;

namespace Dratavo.MobiControl.Entities.Managers
{
    /// <summary>
    /// Raised when a cloud link switches between active and inactive.
    /// </summary>
    public class CloudLinkStateChangeEventArgs : EventArgs
    {
        /// <summary>
        /// Cloud link id.
        /// </summary>
        public int CloudLinkId { get; set; }

        /// <summary>
        /// Is Cloud Link become Active or Inactive
        /// </summary>
        public bool IsActive { get; set; }
    }
}
