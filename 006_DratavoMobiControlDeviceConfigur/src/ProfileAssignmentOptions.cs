namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    using System;

    using Dratavo.MobiControl.Entities.DeviceConfiguration.Common;

    /// <summary>
    /// Represents profile assignment options
    /// </summary>
    public class ProfileAssignmentOptions
    {
        /// <summary>
        /// The short form sets ReattemptIfFailed to false.
        /// </summary>
        public ProfileAssignmentOptions(
            bool isInstalledSilently,
            DateTime? autoAssignDate,
            DateTime? disableDate,
            DateTime? revokeDate,
            bool shouldRequestCheckIn,
            NetworkRestrictionType networkRestrictionId,
            PackageAssignmentOptions assignmentPackageOptions)
            : this(
                isInstalledSilently,
                autoAssignDate,
                disableDate,
                revokeDate,
                shouldRequestCheckIn,
                networkRestrictionId,
                assignmentPackageOptions,
                false)
        {
        }

        public ProfileAssignmentOptions(
            bool isInstalledSilently,
            DateTime? autoAssignDate,
            DateTime? disableDate,
            DateTime? revokeDate,
            bool shouldRequestCheckIn,
            NetworkRestrictionType networkRestrictionId,
            PackageAssignmentOptions assignmentPackageOptions,
            bool reattemptIfFailed)
        {
            IsInstalledSilently = isInstalledSilently;
            // The three dates are normalised so that they compare directly with DateTime.UtcNow in
            // the assignment checks.
            AutoAssignDate = ConvertToUtc(autoAssignDate);
            DisableDate = ConvertToUtc(disableDate);
            RevokeDate = ConvertToUtc(revokeDate);
            ShouldRequestCheckIn = shouldRequestCheckIn;
            NetworkRestrictionId = networkRestrictionId;
            AssignmentPackageOptions = assignmentPackageOptions;
            ReattemptIfFailed = reattemptIfFailed;
        }

        /// <summary>
        /// Indicates whether devices will automatically accept payloads
        /// </summary>
        public bool IsInstalledSilently { get; private set; }

        /// <summary>
        /// Date and time when profile should be automatically assigned
        /// </summary>
        public DateTime? AutoAssignDate { get; private set; }

        /// <summary>
        /// Date and time when devices should stop observing this profile.
        /// </summary>
        public DateTime? DisableDate { get; private set; }

        /// <summary>
        /// Date and time when profile should be removed from all devices.
        /// </summary>
        public DateTime? RevokeDate { get; private set; }

        /// <summary>
        /// Specifies payload case and package assignment options
        /// </summary>
        public PackageAssignmentOptions AssignmentPackageOptions { get; private set; }

        /// <summary>
        /// Indicated whether MC must Request check-in for push actions immeaditly.
        /// In some cases, such as scheduled push, setting this value to false will let device check-in later.
        /// </summary>
        public bool ShouldRequestCheckIn { get; private set; }

        /// <summary>
        /// Network restrictions.
        /// </summary>
        public NetworkRestrictionType NetworkRestrictionId { get; private set; }

        /// <summary>
        /// The flag indicates that the MC must attempt to reassign the profile again if it fails. (e.g. The administrator might want to 
        /// reassign the profile if it fails on a specific group of devices. However, reassigning on a filter basis does not mean it will
        /// reassign for all previously failed devices such as some of the failed devices may have managed to "Get Active".)
        /// </summary>
        public bool ReattemptIfFailed { get; private set; }

        /// <summary>
        /// This can only switch the flag on; nothing in the class turns it off again.
        /// </summary>
        public void Reattempt()
        {
            ReattemptIfFailed = true;
        }

        /// <summary>
        /// SpecifyKind relabels the value without shifting it. A Local 09:00 becomes 09:00 UTC, not
        /// the UTC equivalent of that local time, so callers must already pass UTC wall-clock
        /// values.
        /// </summary>
        private static DateTime? ConvertToUtc(DateTime? value)
        {
            if (!value.HasValue)
            {
                return null;
            }

            if (value.Value.Kind != DateTimeKind.Utc)
            {
                return DateTime.SpecifyKind(value.Value, DateTimeKind.Utc);
            }

            return value;
        }
    }
}
