/*
 * Applies a signed license to in-memory activation data, persists it, and derives the current
 * license state. Update overwrites the license fields and clears the grace period. SaveToDatabase
 * then writes those fields, the license file and the grace reset in one settings transaction. The
 * two must run in that order, as UpdateAndSaveToDatabase does. GetCurrentState reads the data to
 * pick a LicenseStateId and asks StateFactory for the matching state object.
 */
using System;
using System.Globalization;
using System.IO;
using CommonServiceLocator;
using Dratavo.MobiControl.Core.Extensions;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Licensing;
using Dratavo.MobiControl.Entities.Providers.Legacy;
using Dratavo.MobiControl.Licensing;
using Dratavo.MobiControl.DratavoServicesContracts;
using Dratavo.MobiControl.DratavoServicesContracts.ActivationService;
using Dratavo.Utilities;

namespace Dratavo.MobiControl.Core.Licensing.Internal
{
    internal static class ActivationDataExtensions
    {
        public static void UpdateAndSaveToDatabase(this ActivationData activationData, SignedData signedLicenseData, LicenseData licenseData, bool setPublishCertificates)
        {
            activationData.Update(signedLicenseData, licenseData);
            activationData.SaveToDatabase(setPublishCertificates);
        }

        public static void Update(this ActivationData activationData, SignedData signedLicenseData, LicenseData licenseData)
        {
            if (activationData == null)
            {
                throw new ArgumentNullException("activationData");
            }

            if (signedLicenseData == null)
            {
                throw new ArgumentNullException("signedLicenseData");
            }

            if (licenseData == null)
            {
                throw new ArgumentNullException("licenseData");
            }

            // Resetting the grace expiry to Posix.InitialDate drops any grace period now that a
            // license is held. The registration code is rebuilt from the license rather than kept
            // from the environment.
            activationData.Environment.GracePeriodExpiryDate = Posix.InitialDate;
            activationData.License = licenseData;
            activationData.SignedLicenseData = signedLicenseData;
            activationData.Environment.RegistrationCode = new RegistrationCode(licenseData.RegistrationCode);
        }

        /// <summary>
        /// Reads License and SignedLicenseData without checking them for null, so Update must have
        /// set them first. Every write happens before the Commit at the end, grouping them in one
        /// transaction.
        /// </summary>
        public static void SaveToDatabase(this ActivationData activationData, bool setPublishCertificates)
        {
            if (activationData == null)
            {
                throw new ArgumentNullException("activationData");
            }

            var settingProvider = ServiceLocator.Current.GetInstance<ISettingProvider>();

            using (var transaction = settingProvider.BeginTransaction())
            {
                settingProvider.Save(Guid.Empty, TenantSetting.RegistrationCode, activationData.License.RegistrationCode);
                settingProvider.SavePosixTime(TenantSetting.LastProductEnvironmentTime, ServiceLocator.Current.GetInstance<IProductEnvironment>().Today);
                settingProvider.Save(Guid.Empty, TenantSetting.LicenseActivationId, activationData.License.ActivationId.ToString(CultureInfo.InvariantCulture));

                // Write license data to memory stream
                using (var stream = new StreamWriter(new MemoryStream()))
                {
                    activationData.SignedLicenseData.Write(stream);
                    // The stream is rewound so the file manager reads the license from its start.
                    // The save must finish inside the using block, because disposing the
                    // StreamWriter also disposes the MemoryStream.
                    stream.BaseStream.Position = 0; // put stream at the beginning of stream

                    ServiceLocator.Current.GetInstance<Entities.Managers.IFileManager>().Save(Guid.Empty, "license.xml", FileCategory.License, stream.BaseStream, null);
                }

                settingProvider.SaveEncryptedPosixDate(TenantSetting.GracePeriodExpiryDate, Posix.InitialDate);

                if (setPublishCertificates)
                {
                    settingProvider.Save(GlobalSetting.ExchangeSyncServerMdmPublishCertificates, bool.TrueString);
                }

                transaction.Commit();
            }
        }

        public static LicenseState GetCurrentState(this ActivationData activationData)
        {
            if (activationData == null)
            {
                throw new ArgumentNullException("activationData");
            }

            // A missing registration code yields Clean, whatever license or grace date is present.
            // Without a license, the stored grace expiry decides between Grace and Expired.
            if (activationData.Environment.RegistrationCode == null)
            {
                return StateFactory.CreateState(LicenseStateId.Clean, activationData);
            }

            if (activationData.License != null)
            {
                return activationData.CalculateStateFromLicense();
            }

            return activationData.ProcessExpiryDate(activationData.Environment.GracePeriodExpiryDate, LicenseStateId.Grace, LicenseStateId.Expired);
        }

        /// <summary>
        /// Checks run in a fixed priority: a decommission date wins over trial, trial over
        /// subscription, and anything else is treated as a production license.
        /// </summary>
        private static LicenseState CalculateStateFromLicense(this ActivationData activationData)
        {
            var license = activationData.License;
            if (license.DecommissionDate.HasValue)
            {
                return activationData.ProcessExpiryDate(license.DecommissionDate.Value, LicenseStateId.Decommissioned, LicenseStateId.Expired);
            }

            if (license.IsTrial)
            {
                return activationData.ProcessExpiryDate(license.ServiceExpDate, LicenseStateId.Trial, LicenseStateId.Expired);
            }

            if (license.IsSubscription)
            {
                // For a subscription expiring on day 100: until about day 70 it is Subscription,
                // then SubscriptionExpiring until day 100, then SubscriptionGrace until day 130,
                // then Expired.
                if (!license.ServiceExpDate.IsExpired())
                {
                    return activationData.ProcessExpiryDate(license.ServiceExpDate.AddDays(-30), LicenseStateId.Subscription, LicenseStateId.SubscriptionExpiring);
                }

                return activationData.ProcessExpiryDate(license.ServiceExpDate.AddDays(30), LicenseStateId.SubscriptionGrace, LicenseStateId.Expired);
            }

            // Production licenses warn 30 days before service expiry as MaintenanceExpiring and go
            // straight to Expired once it passes, with no grace window.
            if (!license.ServiceExpDate.IsExpired())
            {
                return activationData.ProcessExpiryDate(license.ServiceExpDate.AddDays(-30), LicenseStateId.Production, LicenseStateId.MaintenanceExpiring);
            }

            return StateFactory.CreateState(LicenseStateId.Expired, activationData);
        }

        /// <summary>
        /// Picks the expired state when date.IsExpired() is true and the other state otherwise.
        /// Every state computed here is built by StateFactory with the same activation data.
        /// </summary>
        private static LicenseState ProcessExpiryDate(this ActivationData activationData, DateTime date, LicenseStateId notExpiredState, LicenseStateId expiredState)
        {
            return StateFactory.CreateState(date.IsExpired() ? expiredState : notExpiredState, activationData);
        }
    }
}
