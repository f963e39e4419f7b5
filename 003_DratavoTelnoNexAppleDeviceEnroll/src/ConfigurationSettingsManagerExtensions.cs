using System;

using Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model;

namespace Dratavo.MobiControl.Apple.DeviceEnrollmentProgram
{
    /// <summary>
    /// Extensions for <see cref="IConfigurationSettingsManager"/>.
    /// </summary>
    public static class ConfigurationSettingsManagerExtensions
    {
        /// <summary>
        /// Determines whether configuration settings is not empty.
        /// </summary>
        /// <param name="settingsManager">The settings manager.</param>
        /// <returns><c>true</c> if configuration settings is not empty; otherwise, <c>false</c>.</returns>
        public static bool IsConfigured(this IConfigurationSettingsManager settingsManager)
        {
            // The guard is needed because extension methods can be called on a null receiver
            // without a NullReferenceException.
            if (settingsManager is null)
            {
                throw new ArgumentNullException(nameof(settingsManager));
            }

            // "Configured" means only that a token record exists. Its fields and its expiry are
            // not checked, so an expired token still counts as configured.
            ConfigurationSettings settings = settingsManager.LoadToken();
            return !(settings is null);
        }
    }
}
