using System;
using System.Globalization;

using Dratavo.Cryptography;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public static class SettingProviderExtensions2
    {
        /// <summary>
        /// The federated enrolment relying party address.
        /// </summary>
        public const string FederatedEnrolmentRelyingParty = "FederatedEnrollment";

        /// <summary>
        /// Gets the device enrollment address.
        /// </summary>
        /// <param name="settingProvider">The setting provider.</param>
        /// <returns>returns device enrollment address. If is not exists returns device management address</returns>
        public static string GetDeviceEnrollmentAddress(this ISettingProvider settingProvider)
        {
            // An empty or null enrollment address falls back to the management address.
            if (settingProvider == null)
            {
                throw new ArgumentNullException("settingProvider");
            }

            var deviceEnrollmentAddress = settingProvider.GetById(GlobalSetting.DeviceEnrollmentAddress);
            
            return string.IsNullOrEmpty(deviceEnrollmentAddress) 
                ? settingProvider.GetDeviceManagementAddress() 
                : deviceEnrollmentAddress;
        }

        /// <summary>
        /// Gets the device federated enrolment relying party address.
        /// </summary>
        /// <param name="settingProvider">The setting provider.</param>
        /// <returns>returns device federated enrolment relying party address</returns>
        public static string GetDeviceFederatedEnrolmentRelyingPartyAddress(this ISettingProvider settingProvider)
        {
            if (settingProvider == null)
            {
                throw new ArgumentNullException("settingProvider");
            }

            return string.Format(CultureInfo.InvariantCulture, "https://{0}/{1}", settingProvider.GetDeviceEnrollmentAddress(), FederatedEnrolmentRelyingParty);
        }

        /// <summary>
        /// Gets the device management address.
        /// </summary>
        /// <param name="settingProvider">The setting provider.</param>
        /// <returns>Device management address</returns>
        public static string GetDeviceManagementAddress(this ISettingProvider settingProvider)
        {
            if (settingProvider == null)
            {
                throw new ArgumentNullException("settingProvider");
            }

            return settingProvider.GetById(GlobalSetting.DeviceManagementAddress);
        }

        /// <summary>
        /// Gets the specified datetime from the provider and converts it to <see cref="DateTime"/>.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="id">The ID.</param>
        /// <returns>null if unable to read</returns>
        public static DateTime? GetFromPosixTime(this ISettingProvider provider, TenantSetting id)
        {
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }

            // These helpers always use Guid.Empty as the tenant, so they read and write the global
            // value for the given TenantSetting.
            var dateTime = provider.GetById(Guid.Empty, id);
            if (!string.IsNullOrWhiteSpace(dateTime))
            {
                return Utilities.Posix.ToDateTime(dateTime);
            }
            //in Global settings a blank string may come when db is fresh from a install
            return null;
        }
        /// <summary>
        /// Saves a datatime in the provider using POSIX UTC format.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="id">The Tenant Setting ID.</param>
        /// <param name="dateTime">The date and time</param>
        public static void SavePosixTime(this ISettingProvider provider, TenantSetting id, DateTime dateTime)
        {
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }
            provider.Save(Guid.Empty, id, Utilities.Posix.ToPosixTimeString(dateTime));
        }

        /// <summary>
        /// Gets the specified encrypted posix datetime from the provider and converts it to <see cref="DateTime"/>.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="id">The <see cref="TenantSetting"/> enum value ID.</param>
        /// <returns>null if unable to read</returns>
        public static DateTime? GetFromEncryptedPosixDate(this ISettingProvider provider, TenantSetting id)
        {
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }

            // Any decryption or parse failure, including a missing setting, yields null rather
            // than an exception.
            var noEncryption = provider.GetById(Guid.Empty, id);
            try
            {
                var plainText = SimpleEncoder.Decrypt(noEncryption);
                return Utilities.Posix.ToDateTime(plainText);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves an encrypted datetime in the provider using POSIX UTC format.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="id">The <see cref="TenantSetting"/> enum value ID.</param>
        /// <param name="dateTime">The date and time</param>
        public static void SaveEncryptedPosixDate(this ISettingProvider provider, TenantSetting id, DateTime dateTime)
        {
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }
            // The value must be saved with this encoder and POSIX format so that
            // GetFromEncryptedPosixDate can read it back.
            provider.Save(Guid.Empty, id, SimpleEncoder.Encrypt(Utilities.Posix.ToPosixTimeString(dateTime)));
        }

        /// <summary>
        /// Deletes the setting.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="id">The identifier.</param>
        /// <exception cref="System.ArgumentNullException">provider</exception>
        public static void Delete(this ISettingProvider provider, TenantSetting id)
        {
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }

            provider.Delete(Guid.Empty, id);
        }

        /// <summary>
        /// Gets the security flags from the settings Provider
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="tenantId">Id of the tenant.</param>
        /// <returns>Security access flags</returns>
        public static AccessControlStates GetSecurityFlags(this ISettingProvider provider, Guid tenantId)
        {
            // A null provider returns None instead of throwing, unlike the other helpers here.
            if (provider == null)
            {
                return AccessControlStates.None;
            }

            var secState = provider.GetById(tenantId, TenantSetting.SecurityState);

            if (secState == null)
            {
                return AccessControlStates.None;
            }

            string result;
            try
            {
                // The first 8 characters of the decrypted text are skipped and the rest is parsed
                // as an integer flag value.
                result = SimpleEncoder.Decrypt(secState, false).Substring(8);
            }
            catch (Exception)
            {
                return AccessControlStates.None;
            }

            // A parse failure here is outside the try block, so a non-numeric remainder throws
            // FormatException.
            return (AccessControlStates)int.Parse(result, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Returns the value of a target setting if present and the specified default value otherwise.
        /// </summary>
        /// <param name="provider">The setting provider this extension method applies to.</param>
        /// <param name="id">The ID of the setting to be queried.</param>
        /// <param name="defaultValue">The value to be returned if the target setting is not defined.</param>
        public static string GetById(this ISettingProvider provider, TenantSetting id, string defaultValue)
        {
            Utilities.Guard.ArgumentNotNull(provider, () => provider);

            var targetValue = provider.GetById(Guid.Empty, id);
            // Only null falls back to the default; an empty stored string is returned as it is.
            return targetValue ?? defaultValue;
        }
    }
}
