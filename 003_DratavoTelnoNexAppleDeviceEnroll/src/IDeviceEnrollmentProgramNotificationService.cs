using System.Collections.Generic;

using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Apple.DeviceEnrollmentProgram
{
    /// <summary>
    /// Internal contract for broadcasting DEP changes to other parts of the server, keyed by
    /// profile id, rule change, or serial number.
    /// </summary>
    internal interface IDeviceEnrollmentProgramNotificationService
    {
        /// <summary>
        /// notifies that the configuration has been changed.
        /// </summary>
        void NotifyConfigurationChanged();

        /// <summary>
        /// Notifies that the profile has been changed.
        /// </summary>
        void NotifyProfileChanged(int profileId);

        /// <summary>
        /// Notifies that the profile has been deleted.
        /// </summary>
        void NotifyProfileDeleted(int profileId);

        /// <summary>
        /// Notifies that the default rule has been changed.
        /// </summary>
        void NotifyDefaultRuleChanged(Change<int> ruleIdChange);

        /// <summary>
        /// Notifies that the collection of serial numbers of DEP devices has been changed.
        /// </summary>
        void NotifyDevicesSynchronized(ICollection<string> addedSerialNumbers, ICollection<string> updatedSerialNumbers, ICollection<string> deletedSerialNumbers);
    }
}
