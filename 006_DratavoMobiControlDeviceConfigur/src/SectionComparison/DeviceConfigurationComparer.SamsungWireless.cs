namespace Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison
{
    using System.CodeDom.Compiler;

    internal static partial class DeviceConfigurationComparer
    {

        /// <summary>
        ///     Class for <see cref="Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.SecureBrowserAppSettingsSection" /> section.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungSecureBrowserAppSettingsSectionComparer : BaseComparer
        {
            /// <summary>
            /// This follows the same pattern as the comparers above. The &amp;&amp; chain is
            /// written on one line and stops at the first member that differs.
            /// </summary>
            public override bool Compare(object obj1, object obj2)
            {
                // The type is fully qualified because Model.Android also has a
                // SecureBrowserAppSettingsSection, and a separate comparer below handles it. A
                // shorter name here could pick the wrong type.
                var first = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.SecureBrowserAppSettingsSection;
                var second = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.SecureBrowserAppSettingsSection;

                // The same instance, or two sides that are both null, compare equal. An argument
                // that is not this section type casts to null, so two such arguments also compare
                // equal.
                if ( ReferenceEquals( first, second ) )
                    return true;

                // Exactly one side is null here, so the sections differ.
                if ( first == null || second == null )
                    return false;

                // GatewaySettings, FilterSettings and BookmarkSettings are nested objects and go
                // through CompareComplex. DisablePrint is checked last, after the shared section
                // members, and a mismatch there is still enough to return false.
                return ComparePrimitives( first.DeviceFamily, second.DeviceFamily ) && ComparePrimitives( first.DisableCopyPaste, second.DisableCopyPaste ) && ComparePrimitives( first.DisableScreenCapture, second.DisableScreenCapture ) && ComparePrimitives( first.DisableDownloads, second.DisableDownloads ) && ComparePrimitives( first.DisallowSharingOfDownloadedFiles, second.DisallowSharingOfDownloadedFiles ) && ComparePrimitives( first.DisableJavaScript, second.DisableJavaScript ) && ComparePrimitives( first.DisablePopups, second.DisablePopups ) && ComparePrimitives( first.DisableCookies, second.DisableCookies ) && ComparePrimitives( first.DisableWebsiteCache, second.DisableWebsiteCache ) && ComparePrimitives( first.EnableKioskMode, second.EnableKioskMode ) && ComparePrimitives( first.DisableAutoFill, second.DisableAutoFill ) && ComparePrimitives( first.DisableSafeSearch, second.DisableSafeSearch ) && ComparePrimitives( first.DefaultSearchUrl, second.DefaultSearchUrl ) && ComparePrimitives( first.EnableLDAPLogin, second.EnableLDAPLogin ) && ComparePrimitives( first.InactivityTimeout, second.InactivityTimeout ) && CompareComplex( first.GatewaySettings, second.GatewaySettings ) && CompareComplex( first.FilterSettings, second.FilterSettings ) && CompareComplex( first.BookmarkSettings, second.BookmarkSettings ) && ComparePrimitives( first.Id, second.Id ) && ComparePrimitives( first.IsEnabled, second.IsEnabled ) && ComparePrimitives( first.LastUpdate, second.LastUpdate ) && ComparePrimitives( first.OriginLogicalId, second.OriginLogicalId ) && ComparePrimitives( first.ContainerId, second.ContainerId ) && ComparePrimitives( first.IsNativeMdmPayload, second.IsNativeMdmPayload ) && ComparePrimitives( first.DisablePrint, second.DisablePrint );
            }
        }

        /// <summary>
        ///     Class for <see cref="Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.SettingsManagerSettingsSection" /> section.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungSettingsManagerSettingsSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.SettingsManagerSettingsSection;
                var second = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.SettingsManagerSettingsSection;

                if ( ReferenceEquals( first, second ) )
                    return true;

                if ( first == null || second == null )
                    return false;

                // Description is part of equality, so two sections that differ only in their
                // description text compare unequal. The four volume levels and Brightness are
                // compared as plain values.
                return ComparePrimitives( first.DeviceFamily, second.DeviceFamily ) && ComparePrimitives( first.Description, second.Description ) && ComparePrimitives( first.AutoBrightness, second.AutoBrightness ) && ComparePrimitives( first.Brightness, second.Brightness ) && ComparePrimitives( first.ScreenTimeout, second.ScreenTimeout ) && ComparePrimitives( first.ScreenRotation, second.ScreenRotation ) && ComparePrimitives( first.EnableBlueTooth, second.EnableBlueTooth ) && ComparePrimitives( first.ScanBlueTooth, second.ScanBlueTooth ) && ComparePrimitives( first.MakeVisibleBlueTooth, second.MakeVisibleBlueTooth ) && ComparePrimitives( first.PairBlueTooth, second.PairBlueTooth ) && ComparePrimitives( first.EnableWifi, second.EnableWifi ) && ComparePrimitives( first.ScanWifi, second.ScanWifi ) && ComparePrimitives( first.RingtoneVolumeSound, second.RingtoneVolumeSound ) && ComparePrimitives( first.MediaVolumeSound, second.MediaVolumeSound ) && ComparePrimitives( first.NotificationVolumeSound, second.NotificationVolumeSound ) && ComparePrimitives( first.SystemVolumeSound, second.SystemVolumeSound ) && ComparePrimitives( first.Id, second.Id ) && ComparePrimitives( first.IsEnabled, second.IsEnabled ) && ComparePrimitives( first.LastUpdate, second.LastUpdate ) && ComparePrimitives( first.OriginLogicalId, second.OriginLogicalId ) && ComparePrimitives( first.ContainerId, second.ContainerId ) && ComparePrimitives( first.IsNativeMdmPayload, second.IsNativeMdmPayload );
            }
        }

        /// <summary>
        ///     Class for <see cref="Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.SplitBillingSection" /> section.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungSplitBillingSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.SplitBillingSection;
                var second = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.SplitBillingSection;

                if ( ReferenceEquals( first, second ) )
                    return true;

                if ( first == null || second == null )
                    return false;

                // IsApplicableToContainerOnly takes part in equality next to the network codes, so
                // the same network applied to a different scope is unequal.
                return ComparePrimitives( first.AccessPointName, second.AccessPointName ) && ComparePrimitives( first.MobileCountryCode, second.MobileCountryCode ) && ComparePrimitives( first.MobileNetworkCode, second.MobileNetworkCode ) && ComparePrimitives( first.AllowRoaming, second.AllowRoaming ) && ComparePrimitives( first.DeviceFamily, second.DeviceFamily ) && ComparePrimitives( first.IsApplicableToContainerOnly, second.IsApplicableToContainerOnly ) && ComparePrimitives( first.Id, second.Id ) && ComparePrimitives( first.IsEnabled, second.IsEnabled ) && ComparePrimitives( first.LastUpdate, second.LastUpdate ) && ComparePrimitives( first.OriginLogicalId, second.OriginLogicalId ) && ComparePrimitives( first.ContainerId, second.ContainerId ) && ComparePrimitives( first.IsNativeMdmPayload, second.IsNativeMdmPayload );
            }
        }

        /// <summary>
        ///     Class for <see cref="Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.TimeSyncSection" /> section.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungTimeSyncSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.TimeSyncSection;
                var second = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.TimeSyncSection;

                if ( ReferenceEquals( first, second ) )
                    return true;

                if ( first == null || second == null )
                    return false;

                // Both SNTP servers and both interval values must match. SNTPIntervalInMinutes and
                // SNTPErrorIntervalInMinutes are separate members and are never folded into one.
                return ComparePrimitives( first.DeviceFamily, second.DeviceFamily ) && ComparePrimitives( first.Method, second.Method ) && ComparePrimitives( first.Mode, second.Mode ) && ComparePrimitives( first.TimeZone, second.TimeZone ) && ComparePrimitives( first.PrimarySNTPServer, second.PrimarySNTPServer ) && ComparePrimitives( first.SecondarySNTPServer, second.SecondarySNTPServer ) && ComparePrimitives( first.SNTPIntervalInMinutes, second.SNTPIntervalInMinutes ) && ComparePrimitives( first.SNTPErrorIntervalInMinutes, second.SNTPErrorIntervalInMinutes ) && ComparePrimitives( first.Id, second.Id ) && ComparePrimitives( first.IsEnabled, second.IsEnabled ) && ComparePrimitives( first.LastUpdate, second.LastUpdate ) && ComparePrimitives( first.OriginLogicalId, second.OriginLogicalId ) && ComparePrimitives( first.ContainerId, second.ContainerId ) && ComparePrimitives( first.IsNativeMdmPayload, second.IsNativeMdmPayload );
            }
        }

        /// <summary>
        ///     Class for <see cref="Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.UpdateScheduleSection" /> section.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungUpdateScheduleSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.UpdateScheduleSection;
                var second = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.UpdateScheduleSection;

                if ( ReferenceEquals( first, second ) )
                    return true;

                if ( first == null || second == null )
                    return false;

                // Entries is passed false as the last argument of CompareEnumerables, and
                // UpdateOnConnect is compared as a plain value before it.
                return ComparePrimitives( first.DeviceFamily, second.DeviceFamily ) && ComparePrimitives( first.UpdateOnConnect, second.UpdateOnConnect ) && CompareEnumerables( first.Entries, second.Entries, false ) && ComparePrimitives( first.Id, second.Id ) && ComparePrimitives( first.IsEnabled, second.IsEnabled ) && ComparePrimitives( first.LastUpdate, second.LastUpdate ) && ComparePrimitives( first.OriginLogicalId, second.OriginLogicalId ) && ComparePrimitives( first.ContainerId, second.ContainerId ) && ComparePrimitives( first.IsNativeMdmPayload, second.IsNativeMdmPayload );
            }
        }

        /// <summary>
        ///     Class for <see cref="Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.VPNSection" /> section.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungVPNSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.VPNSection;
                var second = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.VPNSection;

                if ( ReferenceEquals( first, second ) )
                    return true;

                if ( first == null || second == null )
                    return false;

                // NumberOfAccounts and the Connections list are both compared, so matching counts
                // with different connections still give false.
                return ComparePrimitives( first.NumberOfAccounts, second.NumberOfAccounts ) && ComparePrimitives( first.UniqueCharacteristic, second.UniqueCharacteristic ) && ComparePrimitives( first.DeviceFamily, second.DeviceFamily ) && ComparePrimitives( first.UserSpecifiedName, second.UserSpecifiedName ) && CompareEnumerables( first.Connections, second.Connections, false ) && ComparePrimitives( first.Id, second.Id ) && ComparePrimitives( first.IsEnabled, second.IsEnabled ) && ComparePrimitives( first.LastUpdate, second.LastUpdate ) && ComparePrimitives( first.OriginLogicalId, second.OriginLogicalId ) && ComparePrimitives( first.ContainerId, second.ContainerId ) && ComparePrimitives( first.IsNativeMdmPayload, second.IsNativeMdmPayload );
            }
        }

        /// <summary>
        ///     Class for <see cref="Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.WebFilterSection" /> section.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungWebFilterSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.WebFilterSection;
                var second = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.WebFilterSection;

                if ( ReferenceEquals( first, second ) )
                    return true;

                if ( first == null || second == null )
                    return false;

                // In one section, Whitelist is passed false and WebFilterCategories is passed
                // true. Keep each flag with its own list when reordering these members.
                return ComparePrimitives( first.DeviceFamily, second.DeviceFamily ) && ComparePrimitives( first.BlockPageUrl, second.BlockPageUrl ) && CompareEnumerables( first.Whitelist, second.Whitelist, false ) && CompareEnumerables( first.WebFilterCategories, second.WebFilterCategories, true ) && ComparePrimitives( first.Id, second.Id ) && ComparePrimitives( first.IsEnabled, second.IsEnabled ) && ComparePrimitives( first.LastUpdate, second.LastUpdate ) && ComparePrimitives( first.OriginLogicalId, second.OriginLogicalId ) && ComparePrimitives( first.ContainerId, second.ContainerId ) && ComparePrimitives( first.IsNativeMdmPayload, second.IsNativeMdmPayload );
            }
        }

        /// <summary>
        ///     Class for <see cref="Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.WirelessConnection" /> section.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungWirelessConnectionComparer : BaseComparer
        {
            /// <summary>
            /// This covers one wireless connection, not a whole section. It checks only the six
            /// members listed and none of the shared section members such as Id or LastUpdate.
            /// </summary>
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.WirelessConnection;
                var second = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.WirelessConnection;

                if ( ReferenceEquals( first, second ) )
                    return true;

                if ( first == null || second == null )
                    return false;

                // PrivateSharedKey is compared as a plain value. EnterpriseSettings is a nested
                // object, so it goes through CompareComplex.
                return ComparePrimitives( first.SSID, second.SSID ) && ComparePrimitives( first.PrivateNetwork, second.PrivateNetwork ) && ComparePrimitives( first.SecurityMode, second.SecurityMode ) && ComparePrimitives( first.PrivateSharedKey, second.PrivateSharedKey ) && CompareComplex( first.EnterpriseSettings, second.EnterpriseSettings ) && ComparePrimitives( first.AutoJoin, second.AutoJoin );
            }
        }

        /// <summary>
        ///     Class for <see cref="Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.WirelessSection" /> section.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungWirelessSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.WirelessSection;
                var second = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.WirelessSection;

                if ( ReferenceEquals( first, second ) )
                    return true;

                if ( first == null || second == null )
                    return false;

                // Here the Connections list is checked first, before NumberOfAccounts and the
                // shared section members. A difference anywhere in the list ends the chain at
                // once.
                return CompareEnumerables( first.Connections, second.Connections, false ) && ComparePrimitives( first.NumberOfAccounts, second.NumberOfAccounts ) && ComparePrimitives( first.UniqueCharacteristic, second.UniqueCharacteristic ) && ComparePrimitives( first.DeviceFamily, second.DeviceFamily ) && ComparePrimitives( first.Id, second.Id ) && ComparePrimitives( first.IsEnabled, second.IsEnabled ) && ComparePrimitives( first.LastUpdate, second.LastUpdate ) && ComparePrimitives( first.OriginLogicalId, second.OriginLogicalId ) && ComparePrimitives( first.ContainerId, second.ContainerId ) && ComparePrimitives( first.IsNativeMdmPayload, second.IsNativeMdmPayload );
            }
        }

        /// <summary>
        ///     Class for <see cref="Dratavo.MobiControl.DeviceConfiguration.Model.Android.SecureBrowserAppSettingsSection" /> section.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSecureBrowserAppSettingsSectionComparer : BaseComparer
        {
            /// <summary>
            /// This handles the Model.Android section of the same name, not the AndroidSamsung one.
            /// It has its own comparer with the same member list.
            /// </summary>
            public override bool Compare(object obj1, object obj2)
            {
                // The Android namespace is spelled out so this cast does not pick up the
                // AndroidSamsung type with the same name.
                var first = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.SecureBrowserAppSettingsSection;
                var second = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.SecureBrowserAppSettingsSection;

                if ( ReferenceEquals( first, second ) )
                    return true;

                if ( first == null || second == null )
                    return false;

                // The members match the AndroidSamsung secure browser comparer one for one. A
                // member added to only one of the two types is compared only by that type's
                // comparer.
                return ComparePrimitives( first.DeviceFamily, second.DeviceFamily ) && ComparePrimitives( first.DisableCopyPaste, second.DisableCopyPaste ) && ComparePrimitives( first.DisableScreenCapture, second.DisableScreenCapture ) && ComparePrimitives( first.DisableDownloads, second.DisableDownloads ) && ComparePrimitives( first.DisallowSharingOfDownloadedFiles, second.DisallowSharingOfDownloadedFiles ) && ComparePrimitives( first.DisableJavaScript, second.DisableJavaScript ) && ComparePrimitives( first.DisablePopups, second.DisablePopups ) && ComparePrimitives( first.DisableCookies, second.DisableCookies ) && ComparePrimitives( first.DisableWebsiteCache, second.DisableWebsiteCache ) && ComparePrimitives( first.EnableKioskMode, second.EnableKioskMode ) && ComparePrimitives( first.DisableAutoFill, second.DisableAutoFill ) && ComparePrimitives( first.DisableSafeSearch, second.DisableSafeSearch ) && ComparePrimitives( first.DefaultSearchUrl, second.DefaultSearchUrl ) && ComparePrimitives( first.EnableLDAPLogin, second.EnableLDAPLogin ) && ComparePrimitives( first.InactivityTimeout, second.InactivityTimeout ) && CompareComplex( first.GatewaySettings, second.GatewaySettings ) && CompareComplex( first.FilterSettings, second.FilterSettings ) && CompareComplex( first.BookmarkSettings, second.BookmarkSettings ) && ComparePrimitives( first.Id, second.Id ) && ComparePrimitives( first.IsEnabled, second.IsEnabled ) && ComparePrimitives( first.LastUpdate, second.LastUpdate ) && ComparePrimitives( first.OriginLogicalId, second.OriginLogicalId ) && ComparePrimitives( first.ContainerId, second.ContainerId ) && ComparePrimitives( first.IsNativeMdmPayload, second.IsNativeMdmPayload ) && ComparePrimitives( first.DisablePrint, second.DisablePrint );
            }
        }

        /// <summary>
        ///     Class for <see cref="Dratavo.MobiControl.DeviceConfiguration.Model.Android.SettingsManagerSettingsSection" /> section.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSettingsManagerSettingsSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // This is the Model.Android settings manager type. It is kept apart from the
                // AndroidSamsung type of the same name.
                var first = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.SettingsManagerSettingsSection;
                var second = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.SettingsManagerSettingsSection;

                if ( ReferenceEquals( first, second ) )
                    return true;

                if ( first == null || second == null )
                    return false;

                // The member list is the same as in the AndroidSamsung settings manager comparer,
                // including Description and the four volume levels.
                return ComparePrimitives( first.DeviceFamily, second.DeviceFamily ) && ComparePrimitives( first.Description, second.Description ) && ComparePrimitives( first.AutoBrightness, second.AutoBrightness ) && ComparePrimitives( first.Brightness, second.Brightness ) && ComparePrimitives( first.ScreenTimeout, second.ScreenTimeout ) && ComparePrimitives( first.ScreenRotation, second.ScreenRotation ) && ComparePrimitives( first.EnableBlueTooth, second.EnableBlueTooth ) && ComparePrimitives( first.ScanBlueTooth, second.ScanBlueTooth ) && ComparePrimitives( first.MakeVisibleBlueTooth, second.MakeVisibleBlueTooth ) && ComparePrimitives( first.PairBlueTooth, second.PairBlueTooth ) && ComparePrimitives( first.EnableWifi, second.EnableWifi ) && ComparePrimitives( first.ScanWifi, second.ScanWifi ) && ComparePrimitives( first.RingtoneVolumeSound, second.RingtoneVolumeSound ) && ComparePrimitives( first.MediaVolumeSound, second.MediaVolumeSound ) && ComparePrimitives( first.NotificationVolumeSound, second.NotificationVolumeSound ) && ComparePrimitives( first.SystemVolumeSound, second.SystemVolumeSound ) && ComparePrimitives( first.Id, second.Id ) && ComparePrimitives( first.IsEnabled, second.IsEnabled ) && ComparePrimitives( first.LastUpdate, second.LastUpdate ) && ComparePrimitives( first.OriginLogicalId, second.OriginLogicalId ) && ComparePrimitives( first.ContainerId, second.ContainerId ) && ComparePrimitives( first.IsNativeMdmPayload, second.IsNativeMdmPayload );
            }
        }

        /// <summary>
        ///     Class for <see cref="Dratavo.MobiControl.DeviceConfiguration.Model.Android.UpdateScheduleSection" /> section.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidUpdateScheduleSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // This is the Model.Android update schedule type. It is kept apart from the
                // AndroidSamsung type of the same name.
                var first = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.UpdateScheduleSection;
                var second = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.UpdateScheduleSection;

                if ( ReferenceEquals( first, second ) )
                    return true;

                if ( first == null || second == null )
                    return false;

                // As in the AndroidSamsung version, Entries is passed false as the last argument
                // of CompareEnumerables.
                return ComparePrimitives( first.DeviceFamily, second.DeviceFamily ) && ComparePrimitives( first.UpdateOnConnect, second.UpdateOnConnect ) && CompareEnumerables( first.Entries, second.Entries, false ) && ComparePrimitives( first.Id, second.Id ) && ComparePrimitives( first.IsEnabled, second.IsEnabled ) && ComparePrimitives( first.LastUpdate, second.LastUpdate ) && ComparePrimitives( first.OriginLogicalId, second.OriginLogicalId ) && ComparePrimitives( first.ContainerId, second.ContainerId ) && ComparePrimitives( first.IsNativeMdmPayload, second.IsNativeMdmPayload );
            }
        }
    }
}
