/*
 * Maps configuration section classes to their ConfigurationSectionId values in both directions,
 * using one static dictionary that is filled once when the class is first used. GetId and
 * SectionMapExist look up a type directly, while GetType searches the dictionary's values to find
 * the type for an id. Callers that may hold an unmapped type can call SectionMapExist before
 * GetId, because GetId throws for a type it does not know. The class holds no other state, so its
 * methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Model.Android;
using Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung;
using Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager;
using Dratavo.MobiControl.DeviceConfiguration.Model.iOS;
using Dratavo.MobiControl.DeviceConfiguration.Model.Printer;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsDesktop;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Lockdown;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Vpn2;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsRuntime;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    /// <summary>
    /// Map configuration sections ids with corresponding types
    /// </summary>
    public static class ConfigurationSectionMapper
    {
        /// <summary>
        /// The keys are exact runtime types, and the namespace is part of each key, so classes with
        /// the same short name are separate entries: WindowsCE.AuthenticationSection maps to
        /// WinCEAuthentication and iOS.AuthenticationSection maps to iOSAuthentication. A
        /// collection initializer calls Add for each entry. Listing a type twice therefore throws
        /// while the static field is built, and every member of the class then fails with a
        /// TypeInitializationException. Each id should also appear only once, because GetType
        /// returns the first matching key. The dictionary is never changed after it is built, so
        /// concurrent reads need no locking.
        /// </summary>
        private static readonly IDictionary<System.Type, ConfigurationSectionId> SectionId =
            new Dictionary<System.Type, ConfigurationSectionId>
            {
                { typeof(WindowsCE.AuthenticationSection), ConfigurationSectionId.WinCEAuthentication },
                { typeof(DeploymentServerPrioritySection), ConfigurationSectionId.DeploymentServerPriority },
                { typeof(WindowsCE.RemoteControlSection), ConfigurationSectionId.RemoteControl },
                { typeof(WindowsCE.UpdateScheduleSection), ConfigurationSectionId.WinCEUpdateSchedule },
                { typeof(WindowsCE.TimeSyncSection), ConfigurationSectionId.WinCETimeSync },
                { typeof(WindowsCE.AdvancedSection), ConfigurationSectionId.WinCEAdvanced },
                { typeof(WindowsCE.CustomDataSection), ConfigurationSectionId.CustomData },
                { typeof(WindowsCE.ExchangeActiveSyncSection), ConfigurationSectionId.WinCEExchangeActiveSync },
                { typeof(WindowsCE.LockdownSection), ConfigurationSectionId.WinCELockdown },
                { typeof(WindowsCE.OutOfContactSection), ConfigurationSectionId.WinCEOutOfContact },
                { typeof(WindowsCE.FileEncryptionSection), ConfigurationSectionId.WinCEFileEncryption },
                { typeof(WindowsCE.FeatureControlSection), ConfigurationSectionId.WinCEFeatureControl },
                { typeof(WindowsCE.PhoneCallPolicySection), ConfigurationSectionId.WinCEPhoneCallPolicy },
                { typeof(WindowsCE.AppRunControlSection), ConfigurationSectionId.WinCEApplicationRunControl },
                { typeof(WindowsCE.ConnectionSecuritySection), ConfigurationSectionId.ConnectionSecurity },
                { typeof(WindowsCE.CertificateSection), ConfigurationSectionId.WinCECertificate },
                { typeof(WindowsCE.WirelessSection), ConfigurationSectionId.WinCEWireless },
                { typeof(iOS.AuthenticationSection), ConfigurationSectionId.iOSAuthentication },
                { typeof(iOS.ExchangeActiveSyncSection), ConfigurationSectionId.iOSExchangeActiveSync },
                { typeof(iOS.EmailSection), ConfigurationSectionId.iOSEmail },
                { typeof(iOS.LDAPSection), ConfigurationSectionId.iOSLDAP },
                { typeof(iOS.AccessPointNameSection), ConfigurationSectionId.iOSAccessPointName },
                { typeof(iOS.AppRunControlSection), ConfigurationSectionId.iOSAppRunControl },
                { typeof(iOS.FeatureControlSection), ConfigurationSectionId.iOSFeatureControl },
                { typeof(iOS.WirelessSection), ConfigurationSectionId.iOSWireless },
                { typeof(iOS.GlobalHttpProxySection), ConfigurationSectionId.iOSGlobalHttpProxy },
                { typeof(iOS.AirPrintSection), ConfigurationSectionId.iOSAirPrint },
                { typeof(iOS.NetworkUsageSection), ConfigurationSectionId.NetworkUsageRules },
                { typeof(iOS.SsoSection), ConfigurationSectionId.iOSsSo },
                { typeof(iOS.WebContentFilterSection), ConfigurationSectionId.IosWebContentFilter },
                { typeof(iOS.FontSection), ConfigurationSectionId.IosFont },
                { typeof(iOS.VPNSection), ConfigurationSectionId.iOSVPN },
                { typeof(iOS.DomainsSection), ConfigurationSectionId.IosDomains },
                { typeof(iOS.CertificateSection), ConfigurationSectionId.iOSCertificate },
                { typeof(iOS.UpdateScheduleSection), ConfigurationSectionId.iOSUpdateSchedule },
                { typeof(iOS.WebClipSection), ConfigurationSectionId.iOSWebClip },
                { typeof(iOS.RemoteControlSection), ConfigurationSectionId.iOSRemoteControl },
                { typeof(iOS.CalendarSection), ConfigurationSectionId.iOSCalendars },
                { typeof(iOS.SubscribedCalendarSection), ConfigurationSectionId.iOSSubscribedCalendars },
                { typeof(iOS.ContactsSection), ConfigurationSectionId.iOSContacts },
                { typeof(iOS.SCEPSection), ConfigurationSectionId.iOSSCEP },
                { typeof(iOS.CustomProfileSection), ConfigurationSectionId.iOSCustomProfile },
                { typeof(iOS.DeploymentServerPrioritySection), ConfigurationSectionId.iOSDeploymentServerPriority },
                { typeof(iOS.AppLockSection), ConfigurationSectionId.iOSAppLock },
                { typeof(iOS.VPNPerAppSection), ConfigurationSectionId.IosVPNPerApp },
                { typeof(iOS.AirPlaySection), ConfigurationSectionId.iOSAirPlay },
                { typeof(iOS.AgentSettingsSection), ConfigurationSectionId.iOSAgentSettings},
                { typeof(iOS.ApplicationSettingsSection), ConfigurationSectionId.iOSApplicationSettings},
                { typeof(iOS.RoamingRestrictionsSection), ConfigurationSectionId.iOSRoamingRestrictions},
                { typeof(Android.AuthenticationSection), ConfigurationSectionId.AndroidAuthentication },
                { typeof(Android.WirelessSection), ConfigurationSectionId.AndroidWireless },
                { typeof(Android.UpdateScheduleSection), ConfigurationSectionId.AndroidUpdateSchedule},
                { typeof(iOS.ActivationLockSettingsSection), ConfigurationSectionId.iOSActivationLockSettings },
                { typeof(Android.AdvancedSection), ConfigurationSectionId.AndroidAdvanced },
                { typeof(Android.ExchangeActiveSyncSection), ConfigurationSectionId.AndroidExchangeActiveSync },
                { typeof(Android.RemoteControlSection), ConfigurationSectionId.AndroidRemoteControl },
                { typeof(Android.CertificateSection), ConfigurationSectionId.AndroidCertificate },
                { typeof(Android.LockdownSection), ConfigurationSectionId.AndroidLockdown },
                { typeof(Android.DeploymentServerPrioritySection), ConfigurationSectionId.AndroidDeploymentServerPriority },
                { typeof(Android.CustomDataSection), ConfigurationSectionId.AndroidCustomData },
                { typeof(Android.AppRunControlSection), ConfigurationSectionId.AndroidAppRunControl },
                { typeof(Android.OutOfContactSection), ConfigurationSectionId.AndroidOutOfContactPolicy },
                { typeof(Android.PhoneCallPolicySection), ConfigurationSectionId.AndroidPhoneCallPolicy },
                { typeof(Android.AntivirusSection), ConfigurationSectionId.AndroidAntivirus },
                { typeof(Android.WebFilterSection), ConfigurationSectionId.AndroidWebFilter },
                { typeof(Android.BookmarkSection), ConfigurationSectionId.AndroidWebClip },
                { typeof(Android.AgentSettingsSection), ConfigurationSectionId.AndroidAgentSettings },
                { typeof(Android.ApplicationSettingsSection), ConfigurationSectionId.AndroidApplicationSettings},
                { typeof(AndroidSamsung.AuthenticationSection), ConfigurationSectionId.AndroidSamsungAuthentication },
                { typeof(AndroidSamsung.RemoteControlSection), ConfigurationSectionId.AndroidSamsungRemoteControl },
                { typeof(AndroidSamsung.FeatureControlSection), ConfigurationSectionId.AndroidSamsungFeatureControl },
                { typeof(AndroidSamsung.AppRunControlSection), ConfigurationSectionId.AndroidSamsungAppRunControl },
                { typeof(AndroidSamsung.FileEncryptionSection), ConfigurationSectionId.AndroidSamsungFileEncryption },
                { typeof(AndroidSamsung.LockdownSection), ConfigurationSectionId.AndroidSamsungLockdown },
                { typeof(AndroidSamsung.CertificateSection), ConfigurationSectionId.AndroidSamsungCertificate },
                { typeof(AndroidSamsung.AccessPointNameSection), ConfigurationSectionId.AndroidSamsungAccessPointName},
                { typeof(AndroidSamsung.EmailSection), ConfigurationSectionId.AndroidSamsungExchangeActiveSync},
                { typeof(AndroidSamsung.UpdateScheduleSection), ConfigurationSectionId.AndroidSamsungUpdateSchedule},
                { typeof(AndroidSamsung.DeploymentServerPrioritySection), ConfigurationSectionId.AndroidSamsungDeploymentServerPriority },
                { typeof(AndroidSamsung.OutOfContactSection), ConfigurationSectionId.AndroidSamsungOutOfContactPolicy},
                { typeof(AndroidSamsung.PhoneCallPolicySection), ConfigurationSectionId.AndroidSamsungPhoneCallPolicy},
                {typeof(AndroidSamsung.CustomDataSection), ConfigurationSectionId.AndroidSamsungCustomData },
                { typeof(AndroidSamsung.WirelessSection), ConfigurationSectionId.AndroidSamsungWireless },
                { typeof(AndroidSamsung.TimeSyncSection), ConfigurationSectionId.AndroidSamsungTimeSync },
                { typeof(AndroidSamsung.AntivirusSection), ConfigurationSectionId.AndroidSamsungAntivirus },
                { typeof(AndroidSamsung.WebFilterSection), ConfigurationSectionId.AndroidSamsungWebFilter },
                { typeof(AndroidSamsung.BookmarkSection), ConfigurationSectionId.AndroidSamsungWebClip },
                { typeof(AndroidSamsung.AdvancedSection), ConfigurationSectionId.AndroidSamsungAdvanced },
                { typeof(AndroidSamsung.ContainerSection), ConfigurationSectionId.AndroidSamsungContainer},
                { typeof(AndroidSamsung.ApplicationSettingsSection), ConfigurationSectionId.AndroidPlusApplicationSettings},
                { typeof(AndroidSamsung.ContainerBrowserSection), ConfigurationSectionId.AndroidSamsungContainerBrowser},
                { typeof(AndroidSamsung.ContainerPasscodeSection), ConfigurationSectionId.AndroidSamsungContainerPasscode},
                { typeof(AndroidSamsung.ContainerVPNSection), ConfigurationSectionId.AndroidSamsungContainerVPN},
                { typeof(AndroidSamsung.ContainerFeatureControlSection), ConfigurationSectionId.AndroidSamsungContainerFeatureControl },
                { typeof(AndroidSamsung.ContainerSingleSignOnSection), ConfigurationSectionId.AndroidSamsungContainerSingleSignOn},
                { typeof(AndroidSamsung.Hotspot), ConfigurationSectionId.AndroidSamsungHotspot },
                { typeof(AndroidSamsung.FirewallSection), ConfigurationSectionId.AndroidSamsungFirewall},
                { typeof(AndroidSamsung.VPNSection), ConfigurationSectionId.AndroidSamsungVPN},
                { typeof(AndroidSamsung.AgentSettingsSection), ConfigurationSectionId.AndroidPlusAgentSettings},
                { typeof(AndroidSamsung.AndroidWorkBrowserSection), ConfigurationSectionId.AndroidWorkBrowser},
                { typeof(AndroidSamsung.AndroidWorkFeatureControlSection), ConfigurationSectionId.AndroidWorkFeatureControl },
                { typeof(AndroidSamsung.AndroidWorkGlobalHttpProxySection), ConfigurationSectionId.AndroidWorkGlobalHttpProxy },
                { typeof(AndroidSamsung.AndroidWorkChromeWebFilterPolicySection), ConfigurationSectionId.AndroidWorkChromeWebFilterPolicy },
                { typeof(AndroidSamsung.AndroidWorkChromeWebProxySection), ConfigurationSectionId.AndroidWorkChromeWebProxy},
                { typeof(AndroidSamsung.AndroidWorkVPNSection), ConfigurationSectionId.AndroidWorkVPN},
                { typeof(AndroidSamsung.AndroidWorkLockdownSection), ConfigurationSectionId.AndroidWorkLockdown},
                { typeof(AndroidSamsung.SplitBillingSection), ConfigurationSectionId.AndroidSamsungSplitBilling },
                { typeof(WindowsDesktop.LockdownSection), ConfigurationSectionId.WindowsDesktopLockdown },
                { typeof(WindowsDesktop.TimeSyncSection), ConfigurationSectionId.WindowsDesktopTimeSync },
                { typeof(WindowsDesktop.CustomDataSection), ConfigurationSectionId.WindowsDesktopCustomData },
                { typeof(WindowsDesktop.AdvancedSection), ConfigurationSectionId.WindowsDesktopGeneral },
                { typeof(WindowsDesktop.ConnectionSecuritySection), ConfigurationSectionId.WindowsDesktopConnectionSecurity },
                { typeof(WindowsDesktop.OutOfContactSection), ConfigurationSectionId.WindowsDesktopOutOfContact },
                { typeof(WindowsDesktop.UpdateScheduleSection), ConfigurationSectionId.WindowsDesktopUpdateSchedule },
                { typeof(WindowsDesktop.RemoteControlSection), ConfigurationSectionId.WindowsDesktopRemoteControl },
                { typeof(WindowsDesktop.DeploymentServerPrioritySection), ConfigurationSectionId.WindowsDesktopDeploymentServerPriority },
                { typeof(DeviceManager.AdvancedSection), ConfigurationSectionId.DeviceManagerGeneral },
                { typeof(DeviceManager.ConnectionSecuritySection), ConfigurationSectionId.DeviceManagerConnectionSecurity },
                { typeof(DeviceManager.UpdateScheduleSection), ConfigurationSectionId.DeviceManagerUpdateSchedule },
                { typeof(DeviceManager.RemoteControlSection), ConfigurationSectionId.DeviceManagerRemoteControl },
                { typeof(DeviceManager.RpaConfigSection), ConfigurationSectionId.DeviceManagerRpaConfiguration },
                { typeof(DeviceManager.TimeSyncSection), ConfigurationSectionId.DeviceManagerTimeSync },
                { typeof(SupportContactsSection), ConfigurationSectionId.SupportContacts },
                { typeof(WindowsPhone.AuthenticationSection), ConfigurationSectionId.WindowsPhoneAuthentication },
                { typeof(WindowsPhone.AuthenticationDesktopSection), ConfigurationSectionId.WindowsDesktopAuthentication},
                { typeof(AssignedAccessSection), ConfigurationSectionId.WindowsPhoneLockdown },
                { typeof(WindowsPhone.CertificateSection), ConfigurationSectionId.WindowsPhoneCertificate },
                { typeof(WindowsPhone.EmailSection), ConfigurationSectionId.WindowsPhoneExchangeActiveSync},
                { typeof(WindowsPhone.RemoteControlSection), ConfigurationSectionId.WindowsPhoneRemoteControl },
                { typeof(WindowsPhone.UpdateScheduleSection), ConfigurationSectionId.WindowsPhoneUpdateSchedule },
                { typeof(WindowsPhone.AppRunControlSection), ConfigurationSectionId.WindowsPhoneAppRunControl },
                { typeof(WindowsPhone.FeatureControlPhoneSection), ConfigurationSectionId.WindowsPhoneFeatureControl },
                { typeof(WindowsPhone.FeatureControlDesktopSection), ConfigurationSectionId.WindowsDesktopFeatureControl },
                { typeof(WindowsPhone.AdvancedSection), ConfigurationSectionId.WindowsPhoneAdvanced },
                { typeof(WindowsPhone.WirelessSection), ConfigurationSectionId.WindowsPhoneWireless },
                { typeof(WindowsPhone.WindowsVpnSection), ConfigurationSectionId.WindowsPhoneVPN },
                { typeof(WindowsPhone.SCEPSection), ConfigurationSectionId.WindowsPhoneSCEP },
                { typeof(WindowsPhone.OutOfContactSection), ConfigurationSectionId.WindowsPhoneOutOfContactPolicy },
                { typeof(WindowsPhone.DeploymentServerPrioritySection), ConfigurationSectionId.WindowsPhoneDeploymentServerPriority },
                { typeof(WindowsVpn2Section), ConfigurationSectionId.WindowsVPN2 },
                { typeof(WindowsPhone.AppLocker.ApplicationLaunchRestrictionsSection), ConfigurationSectionId.WindowsApplicationLaunchRestrictions },
                { typeof(PowerSection), ConfigurationSectionId.PrinterPowerManagement },
                { typeof(RunControlSection), ConfigurationSectionId.PrinterRunControl },
                { typeof(PrinterAdministrationServer), ConfigurationSectionId.PrinterAdministrationServer },
                { typeof(Printer.WirelessSection), ConfigurationSectionId.PrinterWiFiConfiguration },
                { typeof(LabelSection), ConfigurationSectionId.PrinterLabel },
                { typeof(Printer.UpdateScheduleSection), ConfigurationSectionId.PrinterUpdateSchedule },
                { typeof(Printer.PrinterProfileSection), ConfigurationSectionId.PrinterProfile },
                { typeof(CustomConfigurationsSection), ConfigurationSectionId.PrinterCustomConfigurations },
                { typeof(WindowsRuntimeVpnSection), ConfigurationSectionId.WindowsRuntimeVPN},
                { typeof(AndroidSamsung.SettingsManagerSettingsSection), ConfigurationSectionId.AndroidPlusHubSettingManager},
                { typeof(Android.SettingsManagerSettingsSection), ConfigurationSectionId.AndroidHubSettingManager},
                { typeof(AndroidSamsung.SecureBrowserAppSettingsSection), ConfigurationSectionId.AndroidSamsungSecureBrowserAppSettings},
                { typeof(Android.SecureBrowserAppSettingsSection), ConfigurationSectionId.AndroidSecureBrowserAppSettings},
                { typeof(iOS.SecureBrowserAppSettingsSection), ConfigurationSectionId.iOSSecureBrowserAppSettings},
            };

        /// <summary>
        /// Gets the type of the configuration section.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public static Type GetType(ConfigurationSectionId id)
        {
            // Finds the type with a linear scan over all entries that compares each value with the
            // requested id, since the dictionary is keyed by type and not by id. For example,
            // ConfigurationSectionId.iOSEmail matches the entry whose key is
            // typeof(iOS.EmailSection). If two keys shared an id, the result would depend on the
            // dictionary's enumeration order. Type is a reference type, so FirstOrDefault yields
            // null when no entry matches.
            var type = SectionId.Where(entry => entry.Value == id).Select(entry => entry.Key).FirstOrDefault();

            // A null result means the id has no entry in the map. This check raises a
            // KeyNotFoundException that names the id, using the invariant culture so the message
            // does not depend on the server's locale. It is the same exception type GetId raises
            // through the indexer, so callers can handle both lookups alike.
            if (type == null)
                throw new KeyNotFoundException(string.Format(CultureInfo.InvariantCulture,
                    "The type corresponding to '{0}' is unknown.", id));

            // The returned type is the key as written in the map, so passing it to GetId returns
            // the original id, for example iOSEmail to typeof(iOS.EmailSection) and back to
            // iOSEmail.
            return type;
        }

        /// <summary>
        /// Gets the Id based on the configuration section type
        /// </summary>
        /// <param name="type">Configuration section type</param>
        /// <returns>configuration section id</returns>
        public static ConfigurationSectionId GetId(Type type)
        {
            // The dictionary indexer matches the exact type, so a class derived from a mapped
            // section is not found unless it has its own entry. An unmapped type throws
            // KeyNotFoundException, and a null type throws ArgumentNullException. The lookup is a
            // hash lookup, unlike the scan in GetType.
            return SectionId[type];
        }

        /// <summary>
        /// returns true if the section type exists in mapping
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static bool SectionMapExist(Type type)
        {
            // Uses the same exact-type match as GetId, so a true result means GetId will succeed
            // for that type. A false result for a derived or unlisted type lets a caller skip the
            // section without handling an exception. Passing null throws ArgumentNullException
            // instead of returning false.
            return SectionId.ContainsKey(type);
        }
    }
}
