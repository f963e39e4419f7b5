namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Defines methods for feature toggle management.
    /// </summary>
    public interface IFeatureToggleManager
    {
        /// <summary>
        /// Checks if the feature is toggled on.
        /// </summary>
        /// <param name="featureToggle">The feature toggle.</param>
        /// <returns>True - On; False - Off.</returns>
        bool IsFeatureToggleOn(string featureToggle);

        /// <summary>
        /// Checks if the device needs an update on feature toggle, meaning the device does not have the right feature toggles.
        /// </summary>
        /// <param name="deviceId">The device Id for which the check is on.</param>
        /// <returns>True - Need an update; False - No update is needed.</returns>
        bool NeedToUpdateDevice(int deviceId);

        /// <summary>
        /// Gets all the feature toggles currently on.
        /// </summary>
        /// <returns>An array of strings, indicating all the feature toggles currently on.</returns>
        string[] GetAllFeatureToggles();

        /// <summary>
        /// Updates the DB to indicate the feature toggles sent to the device is changed.
        /// </summary>
        /// <remarks>
        /// The method is called when the feature toggles are sent to the device.
        /// </remarks>
        /// <param name="deviceId">The device Id for which the feature toggles are sent to.</param>
        /// <param name="featureToggles">An array of feature toggles that toggles on.</param>
        void ReportFeatureTogglesSentToDevice(int deviceId, string[] featureToggles);

        /// <summary>
        /// Refreshes the feature toggles on the Server.
        /// </summary>
        /// <returns>True - There is an update to the feature toggles; False - No updates made in the feature toggle.</returns>
        bool RefreshFeatureToggles();
    }
}
