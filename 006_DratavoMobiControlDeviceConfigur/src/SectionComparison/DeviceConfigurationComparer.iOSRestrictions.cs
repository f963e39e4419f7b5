namespace Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison
{
    using System.CodeDom.Compiler;

    internal static partial class DeviceConfigurationComparer
    {
        /// <summary>
        /// Equality check for iOS FeatureControlSection values. It covers every restriction flag,
        /// the nested Safari options, the Applications list and the section metadata.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModeliOSFeatureControlSectionComparer : BaseComparer
        {
            /// <summary>
            /// Overrides the BaseComparer entry point. Both parameters are typed object, so either
            /// may be null or of an unrelated type, and the steps below handle both cases.
            /// </summary>
            public override bool Compare(object obj1, object obj2)
            {
                // The casts use `as`, so an argument of another type becomes null here instead of
                // throwing. From then on it is treated exactly like a null argument.
                var iOS_FeatureControlSection1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.FeatureControlSection;
                var iOS_FeatureControlSection2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.FeatureControlSection;

                // Catches the same instance passed twice and two null references, which includes
                // two arguments of another type. Both cases count as equal before any member is
                // read.
                if (ReferenceEquals(iOS_FeatureControlSection1, iOS_FeatureControlSection2))
                    return true;

                // At this point exactly one side is null, so the two values cannot match.
                if ((iOS_FeatureControlSection1 == null) || (iOS_FeatureControlSection2 == null))
                    return false;

                // The && chain stops at the first member that differs, and later members are not
                // read after a mismatch. Metadata is part of the result: two sections with the
                // same settings but a different LastUpdate, Id, IsEnabled, OriginLogicalId or
                // ContainerId compare as unequal. SafariOptions is the only nested object here and
                // goes through CompareComplex rather than ComparePrimitives. Applications is the
                // only collection and is passed false, the same flag as every other collection in
                // this file except Skins. A member added to FeatureControlSection takes no part in
                // equality until it is added to this chain.
                return ComparePrimitives(iOS_FeatureControlSection1.AllowCamera, iOS_FeatureControlSection2.AllowCamera)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowFaceTime, iOS_FeatureControlSection2.AllowFaceTime)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowScreenCapture, iOS_FeatureControlSection2.AllowScreenCapture)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowAutoSyncWhileRoaming, iOS_FeatureControlSection2.AllowAutoSyncWhileRoaming)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowVoiceDialing, iOS_FeatureControlSection2.AllowVoiceDialing)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowInAppPurchase, iOS_FeatureControlSection2.AllowInAppPurchase)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowMultiplayerGaming, iOS_FeatureControlSection2.AllowMultiplayerGaming)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowAddingGameCenterFriends, iOS_FeatureControlSection2.AllowAddingGameCenterFriends)
                    && ComparePrimitives(iOS_FeatureControlSection1.ForceEncryptedBackup, iOS_FeatureControlSection2.ForceEncryptedBackup)
                    && ComparePrimitives(iOS_FeatureControlSection1.ForceiTunesStorePasswordEntry, iOS_FeatureControlSection2.ForceiTunesStorePasswordEntry)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowUntrustedTLSPrompt, iOS_FeatureControlSection2.AllowUntrustedTLSPrompt)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowCloudBackup, iOS_FeatureControlSection2.AllowCloudBackup)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowCloudDocumentSync, iOS_FeatureControlSection2.AllowCloudDocumentSync)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowCloudKeyValueSync, iOS_FeatureControlSection2.AllowCloudKeyValueSync)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowPhotoStream, iOS_FeatureControlSection2.AllowPhotoStream)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowVoiceRoaming, iOS_FeatureControlSection2.AllowVoiceRoaming)
                    && ComparePrimitives(iOS_FeatureControlSection1.EnforceVoiceRoamingSetting, iOS_FeatureControlSection2.EnforceVoiceRoamingSetting)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowDataRoaming, iOS_FeatureControlSection2.AllowDataRoaming)
                    && ComparePrimitives(iOS_FeatureControlSection1.EnforceDataRoamingSetting, iOS_FeatureControlSection2.EnforceDataRoamingSetting)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowSiri, iOS_FeatureControlSection2.AllowSiri)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowSiriWhileLocked, iOS_FeatureControlSection2.AllowSiriWhileLocked)
                    && ComparePrimitives(iOS_FeatureControlSection1.SendDiagnosticToApple, iOS_FeatureControlSection2.SendDiagnosticToApple)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowSharedPhotoStream, iOS_FeatureControlSection2.AllowSharedPhotoStream)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowBookstore, iOS_FeatureControlSection2.AllowBookstore)
                    && ComparePrimitives(iOS_FeatureControlSection1.BookstoreErotica, iOS_FeatureControlSection2.BookstoreErotica)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowPassbookNotificationsWhileLocked, iOS_FeatureControlSection2.AllowPassbookNotificationsWhileLocked)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowGameCenter, iOS_FeatureControlSection2.AllowGameCenter)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowInstallationConfProfilesInteractively, iOS_FeatureControlSection2.AllowInstallationConfProfilesInteractively)
                    && ComparePrimitives(iOS_FeatureControlSection1.BlockOsUpgrade, iOS_FeatureControlSection2.BlockOsUpgrade)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowImessage, iOS_FeatureControlSection2.AllowImessage)
                    && ComparePrimitives(iOS_FeatureControlSection1.EnableSiriProfanityFilter, iOS_FeatureControlSection2.EnableSiriProfanityFilter)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowAppInstall, iOS_FeatureControlSection2.AllowAppInstall)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowAppRemoval, iOS_FeatureControlSection2.AllowAppRemoval)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowYouTube, iOS_FeatureControlSection2.AllowYouTube)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowiTunes, iOS_FeatureControlSection2.AllowiTunes)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowSafari, iOS_FeatureControlSection2.AllowSafari)
                    && CompareComplex(iOS_FeatureControlSection1.SafariOptions, iOS_FeatureControlSection2.SafariOptions)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowExplicitMusicAndPodcasts, iOS_FeatureControlSection2.AllowExplicitMusicAndPodcasts)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowMovieContent, iOS_FeatureControlSection2.AllowMovieContent)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowTVContent, iOS_FeatureControlSection2.AllowTVContent)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowAppContent, iOS_FeatureControlSection2.AllowAppContent)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowAccountModification, iOS_FeatureControlSection2.AllowAccountModification)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowAppCellularDataModification, iOS_FeatureControlSection2.AllowAppCellularDataModification)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowCloudKeychainSync, iOS_FeatureControlSection2.AllowCloudKeychainSync)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowFindMyFriendsModification, iOS_FeatureControlSection2.AllowFindMyFriendsModification)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowHostPairing, iOS_FeatureControlSection2.AllowHostPairing)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowOpenFromManagedToUnmanaged, iOS_FeatureControlSection2.AllowOpenFromManagedToUnmanaged)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowOpenFromUnmanagedToManaged, iOS_FeatureControlSection2.AllowOpenFromUnmanagedToManaged)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowOTAPKIUpdates, iOS_FeatureControlSection2.AllowOTAPKIUpdates)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowTextDefine, iOS_FeatureControlSection2.AllowTextDefine)
                    && ComparePrimitives(iOS_FeatureControlSection1.ForceLimitAdTracking, iOS_FeatureControlSection2.ForceLimitAdTracking)
                    && CompareEnumerables(iOS_FeatureControlSection1.Applications, iOS_FeatureControlSection2.Applications, false)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowAssistantUserGeneratedContent, iOS_FeatureControlSection2.AllowAssistantUserGeneratedContent)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowAirdrop, iOS_FeatureControlSection2.AllowAirdrop)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowLockScreenControlCenter, iOS_FeatureControlSection2.AllowLockScreenControlCenter)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowLockScreenNotificationsView, iOS_FeatureControlSection2.AllowLockScreenNotificationsView)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowLockScreenTodayView, iOS_FeatureControlSection2.AllowLockScreenTodayView)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowFingerprintUnlock, iOS_FeatureControlSection2.AllowFingerprintUnlock)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowSpotlightInternetResults, iOS_FeatureControlSection2.AllowSpotlightInternetResults)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowManagedAppsCloudSync, iOS_FeatureControlSection2.AllowManagedAppsCloudSync)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowEraseContentAndSettings, iOS_FeatureControlSection2.AllowEraseContentAndSettings)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowEnablingRestrictions, iOS_FeatureControlSection2.AllowEnablingRestrictions)
                    && ComparePrimitives(iOS_FeatureControlSection1.ForceAirPlayOutgoingRequestsPairingPassword, iOS_FeatureControlSection2.ForceAirPlayOutgoingRequestsPairingPassword)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowActivityContinuation, iOS_FeatureControlSection2.AllowActivityContinuation)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowAutoCorrection, iOS_FeatureControlSection2.AllowAutoCorrection)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowAutomaticAppDownloads, iOS_FeatureControlSection2.AllowAutomaticAppDownloads)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowCloudPhotoLibrary, iOS_FeatureControlSection2.AllowCloudPhotoLibrary)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowDefinitionLookup, iOS_FeatureControlSection2.AllowDefinitionLookup)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowDeviceNameModification, iOS_FeatureControlSection2.AllowDeviceNameModification)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowEnterpriseAppTrust, iOS_FeatureControlSection2.AllowEnterpriseAppTrust)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowFingerprintModification, iOS_FeatureControlSection2.AllowFingerprintModification)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowKeyboardShortcuts, iOS_FeatureControlSection2.AllowKeyboardShortcuts)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowMusicService, iOS_FeatureControlSection2.AllowMusicService)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowNews, iOS_FeatureControlSection2.AllowNews)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowPairedWatch, iOS_FeatureControlSection2.AllowPairedWatch)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowPasscodeModification, iOS_FeatureControlSection2.AllowPasscodeModification)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowPodcasts, iOS_FeatureControlSection2.AllowPodcasts)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowPredictiveKeyboard, iOS_FeatureControlSection2.AllowPredictiveKeyboard)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowSharedStream, iOS_FeatureControlSection2.AllowSharedStream)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowSpellcheck, iOS_FeatureControlSection2.AllowSpellcheck)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowUIAppInstallation, iOS_FeatureControlSection2.AllowUIAppInstallation)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowUIConfigurationProfileInstallation, iOS_FeatureControlSection2.AllowUIConfigurationProfileInstallation)
                    && ComparePrimitives(iOS_FeatureControlSection1.AllowWallpaperModification, iOS_FeatureControlSection2.AllowWallpaperModification)
                    && ComparePrimitives(iOS_FeatureControlSection1.ForceAirdropUnmanaged, iOS_FeatureControlSection2.ForceAirdropUnmanaged)
                    && ComparePrimitives(iOS_FeatureControlSection1.ForceWatchWristDetection, iOS_FeatureControlSection2.ForceWatchWristDetection)
                    && ComparePrimitives(iOS_FeatureControlSection1.DeviceFamily, iOS_FeatureControlSection2.DeviceFamily)
                    && ComparePrimitives(iOS_FeatureControlSection1.IsNativeMdmPayload, iOS_FeatureControlSection2.IsNativeMdmPayload)
                    && ComparePrimitives(iOS_FeatureControlSection1.Id, iOS_FeatureControlSection2.Id)
                    && ComparePrimitives(iOS_FeatureControlSection1.IsEnabled, iOS_FeatureControlSection2.IsEnabled)
                    && ComparePrimitives(iOS_FeatureControlSection1.LastUpdate, iOS_FeatureControlSection2.LastUpdate)
                    && ComparePrimitives(iOS_FeatureControlSection1.OriginLogicalId, iOS_FeatureControlSection2.OriginLogicalId)
                    && ComparePrimitives(iOS_FeatureControlSection1.ContainerId, iOS_FeatureControlSection2.ContainerId);
            }
        }

        /// <summary>
        /// Equality check for one single-app entry. Unlike the section comparers, it compares no
        /// Id, LastUpdate or other metadata.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModeliOSFeatureControlSingleAppSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var iOS_FeatureControlSingleAppSection1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.FeatureControlSingleAppSection;
                var iOS_FeatureControlSingleAppSection2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.FeatureControlSingleAppSection;

                // Same instance, or both null or of another type, counts as equal.
                if (ReferenceEquals(iOS_FeatureControlSingleAppSection1, iOS_FeatureControlSingleAppSection2))
                    return true;

                if ((iOS_FeatureControlSingleAppSection1 == null) || (iOS_FeatureControlSingleAppSection2 == null))
                    return false;

                // Two separate entries with the same Name and BundleId are equal, so the entry's
                // identity is its content alone.
                return ComparePrimitives(iOS_FeatureControlSingleAppSection1.Name, iOS_FeatureControlSingleAppSection2.Name)
                    && ComparePrimitives(iOS_FeatureControlSingleAppSection1.BundleId, iOS_FeatureControlSingleAppSection2.BundleId);
            }
        }

        /// <summary>
        /// Equality check for one font entry, which has no metadata of its own.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModeliOSFontComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var iOS_Font1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.Font;
                var iOS_Font2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.Font;

                // Same instance, or both null or of another type, counts as equal.
                if (ReferenceEquals(iOS_Font1, iOS_Font2))
                    return true;

                if ((iOS_Font1 == null) || (iOS_Font2 == null))
                    return false;

                // A font with the same Name but a different FileId is a different font, so both
                // members must match.
                return ComparePrimitives(iOS_Font1.Name, iOS_Font2.Name)
                    && ComparePrimitives(iOS_Font1.FileId, iOS_Font2.FileId);
            }
        }

        /// <summary>
        /// Equality check for iOS FontSection values: the Fonts list first, then the shared section
        /// metadata.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModeliOSFontSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var iOS_FontSection1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.FontSection;
                var iOS_FontSection2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.FontSection;

                // Same instance, or both null or of another type, counts as equal.
                if (ReferenceEquals(iOS_FontSection1, iOS_FontSection2))
                    return true;

                if ((iOS_FontSection1 == null) || (iOS_FontSection2 == null))
                    return false;

                // Fonts is passed false, like the other collections apart from Skins. Sections
                // with the same fonts but a different LastUpdate still compare as unequal.
                return CompareEnumerables(iOS_FontSection1.Fonts, iOS_FontSection2.Fonts, false)
                    && ComparePrimitives(iOS_FontSection1.DeviceFamily, iOS_FontSection2.DeviceFamily)
                    && ComparePrimitives(iOS_FontSection1.IsNativeMdmPayload, iOS_FontSection2.IsNativeMdmPayload)
                    && ComparePrimitives(iOS_FontSection1.Id, iOS_FontSection2.Id)
                    && ComparePrimitives(iOS_FontSection1.IsEnabled, iOS_FontSection2.IsEnabled)
                    && ComparePrimitives(iOS_FontSection1.LastUpdate, iOS_FontSection2.LastUpdate)
                    && ComparePrimitives(iOS_FontSection1.OriginLogicalId, iOS_FontSection2.OriginLogicalId)
                    && ComparePrimitives(iOS_FontSection1.ContainerId, iOS_FontSection2.ContainerId);
            }
        }

        /// <summary>
        /// Equality check for iOS GlobalHttpProxySection values. It compares the proxy settings,
        /// including the credentials, followed by the section metadata.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModeliOSGlobalHttpProxySectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var iOS_GlobalHttpProxySection1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.GlobalHttpProxySection;
                var iOS_GlobalHttpProxySection2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.GlobalHttpProxySection;

                // Same instance, or both null or of another type, counts as equal.
                if (ReferenceEquals(iOS_GlobalHttpProxySection1, iOS_GlobalHttpProxySection2))
                    return true;

                if ((iOS_GlobalHttpProxySection1 == null) || (iOS_GlobalHttpProxySection2 == null))
                    return false;

                // UserName and Password take part, so a change to the credentials alone makes two
                // proxy sections unequal. Server and PacFileURL are compared independently, and
                // both must match.
                return ComparePrimitives(iOS_GlobalHttpProxySection1.Server, iOS_GlobalHttpProxySection2.Server)
                    && ComparePrimitives(iOS_GlobalHttpProxySection1.UserName, iOS_GlobalHttpProxySection2.UserName)
                    && ComparePrimitives(iOS_GlobalHttpProxySection1.Password, iOS_GlobalHttpProxySection2.Password)
                    && ComparePrimitives(iOS_GlobalHttpProxySection1.PacFileURL, iOS_GlobalHttpProxySection2.PacFileURL)
                    && ComparePrimitives(iOS_GlobalHttpProxySection1.DeviceFamily, iOS_GlobalHttpProxySection2.DeviceFamily)
                    && ComparePrimitives(iOS_GlobalHttpProxySection1.IsNativeMdmPayload, iOS_GlobalHttpProxySection2.IsNativeMdmPayload)
                    && ComparePrimitives(iOS_GlobalHttpProxySection1.Id, iOS_GlobalHttpProxySection2.Id)
                    && ComparePrimitives(iOS_GlobalHttpProxySection1.IsEnabled, iOS_GlobalHttpProxySection2.IsEnabled)
                    && ComparePrimitives(iOS_GlobalHttpProxySection1.LastUpdate, iOS_GlobalHttpProxySection2.LastUpdate)
                    && ComparePrimitives(iOS_GlobalHttpProxySection1.OriginLogicalId, iOS_GlobalHttpProxySection2.OriginLogicalId)
                    && ComparePrimitives(iOS_GlobalHttpProxySection1.ContainerId, iOS_GlobalHttpProxySection2.ContainerId);
            }
        }

        /// <summary>
        /// Equality check for one LDAP account, which holds no section metadata.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModeliOSLDAPAccountComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var iOS_LDAPAccount1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.LDAPAccount;
                var iOS_LDAPAccount2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.LDAPAccount;

                // Same instance, or both null or of another type, counts as equal.
                if (ReferenceEquals(iOS_LDAPAccount1, iOS_LDAPAccount2))
                    return true;

                if ((iOS_LDAPAccount1 == null) || (iOS_LDAPAccount2 == null))
                    return false;

                // The scalar account fields are checked before the SearchSettings collection, so a
                // mismatch in them returns before the collection is read. The collection is passed
                // false.
                return ComparePrimitives(iOS_LDAPAccount1.Description, iOS_LDAPAccount2.Description)
                    && ComparePrimitives(iOS_LDAPAccount1.UserName, iOS_LDAPAccount2.UserName)
                    && ComparePrimitives(iOS_LDAPAccount1.Password, iOS_LDAPAccount2.Password)
                    && ComparePrimitives(iOS_LDAPAccount1.HostName, iOS_LDAPAccount2.HostName)
                    && ComparePrimitives(iOS_LDAPAccount1.UseSSL, iOS_LDAPAccount2.UseSSL)
                    && CompareEnumerables(iOS_LDAPAccount1.SearchSettings, iOS_LDAPAccount2.SearchSettings, false);
            }
        }

        /// <summary>
        /// Equality check for iOS LDAPSection values. UserSpecifiedName is compared here and
        /// appears in no other section comparer in this file.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModeliOSLDAPSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var iOS_LDAPSection1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.LDAPSection;
                var iOS_LDAPSection2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.LDAPSection;

                // Same instance, or both null or of another type, counts as equal.
                if (ReferenceEquals(iOS_LDAPSection1, iOS_LDAPSection2))
                    return true;

                if ((iOS_LDAPSection1 == null) || (iOS_LDAPSection2 == null))
                    return false;

                // Accounts and NumberOfAccounts are compared as separate members. Both must match,
                // and one is not derived from the other here. UniqueCharacteristic also takes
                // part.
                return CompareEnumerables(iOS_LDAPSection1.Accounts, iOS_LDAPSection2.Accounts, false)
                    && ComparePrimitives(iOS_LDAPSection1.UniqueCharacteristic, iOS_LDAPSection2.UniqueCharacteristic)
                    && ComparePrimitives(iOS_LDAPSection1.NumberOfAccounts, iOS_LDAPSection2.NumberOfAccounts)
                    && ComparePrimitives(iOS_LDAPSection1.DeviceFamily, iOS_LDAPSection2.DeviceFamily)
                    && ComparePrimitives(iOS_LDAPSection1.IsNativeMdmPayload, iOS_LDAPSection2.IsNativeMdmPayload)
                    && ComparePrimitives(iOS_LDAPSection1.UserSpecifiedName, iOS_LDAPSection2.UserSpecifiedName)
                    && ComparePrimitives(iOS_LDAPSection1.Id, iOS_LDAPSection2.Id)
                    && ComparePrimitives(iOS_LDAPSection1.IsEnabled, iOS_LDAPSection2.IsEnabled)
                    && ComparePrimitives(iOS_LDAPSection1.LastUpdate, iOS_LDAPSection2.LastUpdate)
                    && ComparePrimitives(iOS_LDAPSection1.OriginLogicalId, iOS_LDAPSection2.OriginLogicalId)
                    && ComparePrimitives(iOS_LDAPSection1.ContainerId, iOS_LDAPSection2.ContainerId);
            }
        }

        /// <summary>
        /// Equality check for one mobile code entry, made of its Country and Network members only.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModeliOSMobileCodeComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var iOS_MobileCode1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.MobileCode;
                var iOS_MobileCode2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.MobileCode;

                // Same instance, or both null or of another type, counts as equal.
                if (ReferenceEquals(iOS_MobileCode1, iOS_MobileCode2))
                    return true;

                if ((iOS_MobileCode1 == null) || (iOS_MobileCode2 == null))
                    return false;

                // Both Country and Network must match, so entries that share a Country but differ
                // in Network are unequal.
                return ComparePrimitives(iOS_MobileCode1.Country, iOS_MobileCode2.Country)
                    && ComparePrimitives(iOS_MobileCode1.Network, iOS_MobileCode2.Network);
            }
        }

        /// <summary>
        /// Equality check for iOS NetworkUsageSection values: the ApplicationRules list first, then
        /// the section metadata.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModeliOSNetworkUsageSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var iOS_NetworkUsageSection1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.NetworkUsageSection;
                var iOS_NetworkUsageSection2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.NetworkUsageSection;

                // Same instance, or both null or of another type, counts as equal.
                if (ReferenceEquals(iOS_NetworkUsageSection1, iOS_NetworkUsageSection2))
                    return true;

                if ((iOS_NetworkUsageSection1 == null) || (iOS_NetworkUsageSection2 == null))
                    return false;

                // ApplicationRules is passed false, like the other collections apart from Skins.
                return CompareEnumerables(iOS_NetworkUsageSection1.ApplicationRules, iOS_NetworkUsageSection2.ApplicationRules, false)
                    && ComparePrimitives(iOS_NetworkUsageSection1.DeviceFamily, iOS_NetworkUsageSection2.DeviceFamily)
                    && ComparePrimitives(iOS_NetworkUsageSection1.IsNativeMdmPayload, iOS_NetworkUsageSection2.IsNativeMdmPayload)
                    && ComparePrimitives(iOS_NetworkUsageSection1.Id, iOS_NetworkUsageSection2.Id)
                    && ComparePrimitives(iOS_NetworkUsageSection1.IsEnabled, iOS_NetworkUsageSection2.IsEnabled)
                    && ComparePrimitives(iOS_NetworkUsageSection1.LastUpdate, iOS_NetworkUsageSection2.LastUpdate)
                    && ComparePrimitives(iOS_NetworkUsageSection1.OriginLogicalId, iOS_NetworkUsageSection2.OriginLogicalId)
                    && ComparePrimitives(iOS_NetworkUsageSection1.ContainerId, iOS_NetworkUsageSection2.ContainerId);
            }
        }

        /// <summary>
        /// Equality check for iOS RemoteControlSection values.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModeliOSRemoteControlSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var iOS_RemoteControlSection1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.RemoteControlSection;
                var iOS_RemoteControlSection2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.RemoteControlSection;

                // Same instance, or both null or of another type, counts as equal.
                if (ReferenceEquals(iOS_RemoteControlSection1, iOS_RemoteControlSection2))
                    return true;

                if ((iOS_RemoteControlSection1 == null) || (iOS_RemoteControlSection2 == null))
                    return false;

                // Skins is the only collection in this file passed true as the third argument.
                // Keep that flag when editing this chain, because it differs from every other
                // collection here. IsNativeMdmPayload is checked last instead of right after
                // DeviceFamily. The order only changes when a mismatch is found, not which
                // sections are equal.
                return ComparePrimitives(iOS_RemoteControlSection1.DeviceFamily, iOS_RemoteControlSection2.DeviceFamily)
                    && ComparePrimitives(iOS_RemoteControlSection1.ConnectionTemplate, iOS_RemoteControlSection2.ConnectionTemplate)
                    && ComparePrimitives(iOS_RemoteControlSection1.SkinSelectionMode, iOS_RemoteControlSection2.SkinSelectionMode)
                    && CompareEnumerables(iOS_RemoteControlSection1.Skins, iOS_RemoteControlSection2.Skins, true)
                    && ComparePrimitives(iOS_RemoteControlSection1.Id, iOS_RemoteControlSection2.Id)
                    && ComparePrimitives(iOS_RemoteControlSection1.IsEnabled, iOS_RemoteControlSection2.IsEnabled)
                    && ComparePrimitives(iOS_RemoteControlSection1.LastUpdate, iOS_RemoteControlSection2.LastUpdate)
                    && ComparePrimitives(iOS_RemoteControlSection1.OriginLogicalId, iOS_RemoteControlSection2.OriginLogicalId)
                    && ComparePrimitives(iOS_RemoteControlSection1.ContainerId, iOS_RemoteControlSection2.ContainerId)
                    && ComparePrimitives(iOS_RemoteControlSection1.IsNativeMdmPayload, iOS_RemoteControlSection2.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Equality check for iOS RoamingRestrictionsSection values. Its members are Disable* and
        /// Enforce* flags, separate from the Allow* roaming flags that FeatureControlSection
        /// compares.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModeliOSRoamingRestrictionsSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var iOS_RoamingRestrictionsSection1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.RoamingRestrictionsSection;
                var iOS_RoamingRestrictionsSection2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.RoamingRestrictionsSection;

                // Same instance, or both null or of another type, counts as equal.
                if (ReferenceEquals(iOS_RoamingRestrictionsSection1, iOS_RoamingRestrictionsSection2))
                    return true;

                if ((iOS_RoamingRestrictionsSection1 == null) || (iOS_RoamingRestrictionsSection2 == null))
                    return false;

                // Each Disable flag and its Enforce flag are compared separately. Two sections
                // that both disable data roaming but differ in EnforceDataRoamingSetting are
                // unequal. IsNativeMdmPayload comes last here, as it does for
                // RemoteControlSection.
                return ComparePrimitives(iOS_RoamingRestrictionsSection1.DisableVoiceRoaming, iOS_RoamingRestrictionsSection2.DisableVoiceRoaming)
                    && ComparePrimitives(iOS_RoamingRestrictionsSection1.EnforceVoiceRoamingSetting, iOS_RoamingRestrictionsSection2.EnforceVoiceRoamingSetting)
                    && ComparePrimitives(iOS_RoamingRestrictionsSection1.DisableDataRoaming, iOS_RoamingRestrictionsSection2.DisableDataRoaming)
                    && ComparePrimitives(iOS_RoamingRestrictionsSection1.EnforceDataRoamingSetting, iOS_RoamingRestrictionsSection2.EnforceDataRoamingSetting)
                    && ComparePrimitives(iOS_RoamingRestrictionsSection1.DeviceFamily, iOS_RoamingRestrictionsSection2.DeviceFamily)
                    && ComparePrimitives(iOS_RoamingRestrictionsSection1.Id, iOS_RoamingRestrictionsSection2.Id)
                    && ComparePrimitives(iOS_RoamingRestrictionsSection1.IsEnabled, iOS_RoamingRestrictionsSection2.IsEnabled)
                    && ComparePrimitives(iOS_RoamingRestrictionsSection1.LastUpdate, iOS_RoamingRestrictionsSection2.LastUpdate)
                    && ComparePrimitives(iOS_RoamingRestrictionsSection1.OriginLogicalId, iOS_RoamingRestrictionsSection2.OriginLogicalId)
                    && ComparePrimitives(iOS_RoamingRestrictionsSection1.ContainerId, iOS_RoamingRestrictionsSection2.ContainerId)
                    && ComparePrimitives(iOS_RoamingRestrictionsSection1.IsNativeMdmPayload, iOS_RoamingRestrictionsSection2.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Equality check for the Safari options nested inside FeatureControlSection. It holds no
        /// metadata, so only the six browser flags decide the result.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModeliOSSafariOptionsComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var iOS_SafariOptions1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.SafariOptions;
                var iOS_SafariOptions2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.SafariOptions;

                // Same instance, or both null or of another type, counts as equal.
                if (ReferenceEquals(iOS_SafariOptions1, iOS_SafariOptions2))
                    return true;

                if ((iOS_SafariOptions1 == null) || (iOS_SafariOptions2 == null))
                    return false;

                // All six flags must match. The two cookie flags are compared independently, so
                // two options that differ in only one of them are unequal.
                return ComparePrimitives(iOS_SafariOptions1.EnableAutoFill, iOS_SafariOptions2.EnableAutoFill)
                    && ComparePrimitives(iOS_SafariOptions1.ForceFraudWarning, iOS_SafariOptions2.ForceFraudWarning)
                    && ComparePrimitives(iOS_SafariOptions1.EnableJavaScript, iOS_SafariOptions2.EnableJavaScript)
                    && ComparePrimitives(iOS_SafariOptions1.BlockPopUps, iOS_SafariOptions2.BlockPopUps)
                    && ComparePrimitives(iOS_SafariOptions1.AllowAcceptAllCookies, iOS_SafariOptions2.AllowAcceptAllCookies)
                    && ComparePrimitives(iOS_SafariOptions1.AllowAcceptCookiesVisitedSites, iOS_SafariOptions2.AllowAcceptCookiesVisitedSites);
            }
        }
    }
}
