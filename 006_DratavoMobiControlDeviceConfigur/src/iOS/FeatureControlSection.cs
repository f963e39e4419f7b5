/*
 * Holds one iOS restrictions payload: a flat set of feature switches, a nested Safari options
 * object, three content enums and an optional list of per-app entries. A new instance starts from
 * the defaults set in its constructor. Callers or a deserializer then overwrite only the values
 * they need. Validate reports problems as a sequence of exceptions instead of throwing them. The
 * section always reports the iOS device family and always counts as a native MDM payload, whatever
 * its settings.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    public class FeatureControlSection : DeviceConfigurationSection
    {
        /// <summary>
        /// Builds the baseline: most Allow flags start true, and every Force, Enforce and Block
        /// flag declared on this class starts false. The Allow flags that start false are
        /// AllowCloudKeyValueSync, AllowSiriWhileLocked, AllowHostPairing and
        /// AllowAssistantUserGeneratedContent, and EnableSiriProfanityFilter also starts false.
        /// Applications is the one property declared here that is left unset, so it is null until a
        /// caller assigns it.
        /// </summary>
        public FeatureControlSection()
        {
            AllowCamera = true;
            AllowFaceTime = true;
            AllowScreenCapture = true;
            AllowAutoSyncWhileRoaming = true;
            AllowVoiceDialing = true;
            AllowInAppPurchase = true;
            AllowMultiplayerGaming = true;
            AllowAddingGameCenterFriends = true;
            ForceiTunesStorePasswordEntry = false;
            ForceEncryptedBackup = false;
            AllowUntrustedTLSPrompt = true;
            AllowCloudBackup = true;
            AllowCloudDocumentSync = true;
            AllowCloudKeyValueSync = false;
            AllowPhotoStream = true;
            AllowVoiceRoaming = true;
            EnforceVoiceRoamingSetting = false;
            AllowDataRoaming = true;
            EnforceDataRoamingSetting = false;
            AllowSiri = true;
            AllowSiriWhileLocked = false;
            SendDiagnosticToApple = true;
            AllowSharedPhotoStream = true;
            AllowBookstore = true;
            BookstoreErotica = true;
            AllowPassbookNotificationsWhileLocked = true;
            AllowGameCenter = true;
            AllowInstallationConfProfilesInteractively = true;
            BlockOsUpgrade = false;
            AllowImessage = true;
            EnableSiriProfanityFilter = false;
            AllowAppInstall = true;
            AllowAppRemoval = true;
            AllowYouTube = true;
            AllowiTunes = true;
            AllowSafari = true;
            AllowAccountModification = true;
            AllowAppCellularDataModification = true;
            AllowCloudKeychainSync = true;
            AllowFindMyFriendsModification = true;
            AllowHostPairing = false;
            AllowOpenFromManagedToUnmanaged = true;
            AllowOpenFromUnmanagedToManaged = true;
            AllowOTAPKIUpdates = true;
            AllowTextDefine = true;
            ForceLimitAdTracking = false;
            // SafariOptions is created here, so Validate passes on a fresh instance; it fails only
            // if something later sets this property to null.
            SafariOptions = new SafariOptions();
            // Only these six Safari settings get explicit values. AllowAcceptAllCookies starts
            // true and AllowAcceptCookiesVisitedSites false, and BlockPopUps starts false.
            // ForceFraudWarning starts true, the one Force flag in this constructor that does.
            SafariOptions.AllowAcceptAllCookies = true;
            SafariOptions.AllowAcceptCookiesVisitedSites = false;
            SafariOptions.BlockPopUps = false;
            SafariOptions.EnableAutoFill = true;
            SafariOptions.ForceFraudWarning = true;
            SafariOptions.EnableJavaScript = true;
            AllowExplicitMusicAndPodcasts = true;
            // The three content properties start at their All members; a caller changes them by
            // assigning another member of the same enum.
            AllowMovieContent = MovieContent.All;
            AllowTVContent = TVContent.All;
            AllowAppContent = AppContent.All;
            AllowAssistantUserGeneratedContent = false;
            AllowAirdrop = true;
            AllowLockScreenControlCenter = true;
            AllowLockScreenNotificationsView = true;
            AllowLockScreenTodayView = true;
            AllowFingerprintUnlock = true;
            AllowSpotlightInternetResults = true;
            AllowManagedAppsCloudSync = true;
            AllowEraseContentAndSettings = true;
            AllowEnablingRestrictions = true;
            ForceAirPlayOutgoingRequestsPairingPassword = false;
            AllowActivityContinuation = true;
            AllowAutoCorrection = true;
            AllowAutomaticAppDownloads = true;
            AllowCloudPhotoLibrary = true;
            AllowDefinitionLookup = true;
            AllowDeviceNameModification = true;
            AllowEnterpriseAppTrust = true;
            AllowFingerprintModification = true;
            AllowKeyboardShortcuts = true;
            AllowMusicService = true;
            AllowNews = true;
            AllowPairedWatch = true;
            AllowPasscodeModification = true;
            AllowPodcasts = true;
            AllowPredictiveKeyboard = true;
            AllowSharedStream = true;
            AllowSpellcheck = true;
            AllowUIAppInstallation = true;
            AllowUIConfigurationProfileInstallation = true;
            AllowWallpaperModification = true;
            ForceAirdropUnmanaged = false;
            ForceWatchWristDetection = false;
        }

        /// <summary>
        /// Each bool below is a plain auto-property with no range or consistency check. Pairs such
        /// as AllowSiri false with AllowSiriWhileLocked true are stored exactly as given.
        /// </summary>
        public bool AllowCamera { get; set; }

        public bool AllowFaceTime { get; set; }

        public bool AllowScreenCapture { get; set; }

        public bool AllowAutoSyncWhileRoaming { get; set; }

        public bool AllowVoiceDialing { get; set; }

        public bool AllowInAppPurchase { get; set; }

        public bool AllowMultiplayerGaming { get; set; }

        public bool AllowAddingGameCenterFriends { get; set; }

        public bool ForceEncryptedBackup { get; set; }

        public bool ForceiTunesStorePasswordEntry { get; set; }

        public bool AllowUntrustedTLSPrompt { get; set; }

        public bool AllowCloudBackup { get; set; }

        public bool AllowCloudDocumentSync { get; set; }

        public bool AllowCloudKeyValueSync { get; set; }

        public bool AllowPhotoStream { get; set; }

        public bool AllowVoiceRoaming { get; set; }

        public bool EnforceVoiceRoamingSetting { get; set; }

        public bool AllowDataRoaming { get; set; }

        public bool EnforceDataRoamingSetting { get; set; }

        public bool AllowSiri { get; set; }

        public bool AllowSiriWhileLocked { get; set; }

        public bool SendDiagnosticToApple { get; set; }

        public bool AllowSharedPhotoStream { get; set; }

        public bool AllowBookstore { get; set; }

        public bool BookstoreErotica { get; set; }

        public bool AllowPassbookNotificationsWhileLocked { get; set; }

        public bool AllowGameCenter { get; set; }

        public bool AllowInstallationConfProfilesInteractively { get; set; }

        public bool BlockOsUpgrade { get; set; }

        public bool AllowImessage { get; set; }

        public bool EnableSiriProfanityFilter { get; set; }

        public bool AllowAppInstall { get; set; }

        public bool AllowAppRemoval { get; set; }

        public bool AllowYouTube { get; set; }

        public bool AllowiTunes { get; set; }

        public bool AllowSafari { get; set; }

        /// <summary>
        /// A separate object that a caller can replace wholesale. Replacing it with null is the one
        /// state that makes Validate report an error.
        /// </summary>
        public SafariOptions SafariOptions { get; set; }

        public bool AllowExplicitMusicAndPodcasts { get; set; }

        /// <summary>
        /// MovieContent, TVContent and AppContent are enums rather than bools, so these hold a
        /// chosen member instead of an on/off switch.
        /// </summary>
        public MovieContent AllowMovieContent { get; set; }

        public TVContent AllowTVContent { get; set; }

        public AppContent AllowAppContent { get; set; }

        public bool AllowAccountModification { get; set; }

        public bool AllowAppCellularDataModification { get; set; }

        public bool AllowCloudKeychainSync { get; set; }

        public bool AllowFindMyFriendsModification { get; set; }

        public bool AllowHostPairing { get; set; }

        public bool AllowOpenFromManagedToUnmanaged { get; set; }

        public bool AllowOpenFromUnmanagedToManaged { get; set; }

        public bool AllowOTAPKIUpdates { get; set; }

        public bool AllowTextDefine { get; set; }

        public bool ForceLimitAdTracking { get; set; }

        /// <summary>
        /// Each entry is a name and bundle identifier. The list is null by default and Validate
        /// does not check it, so code reading it meets null unless a list was assigned.
        /// </summary>
        public IEnumerable<FeatureControlSingleAppSection> Applications { get; set; }

        public bool AllowAssistantUserGeneratedContent { get; set; }

        public bool AllowAirdrop { get; set; }

        public bool AllowLockScreenControlCenter { get; set; }

        public bool AllowLockScreenNotificationsView { get; set; }

        public bool AllowLockScreenTodayView { get; set; }

        public bool AllowFingerprintUnlock { get; set; }

        public bool AllowSpotlightInternetResults { get; set; }

        public bool AllowManagedAppsCloudSync { get; set; }

        public bool AllowEraseContentAndSettings { get; set; }

        public bool AllowEnablingRestrictions { get; set; }

        public bool ForceAirPlayOutgoingRequestsPairingPassword { get; set; }

        public bool AllowActivityContinuation { get; set; }

        public bool AllowAutoCorrection { get; set; }

        public bool AllowAutomaticAppDownloads { get; set; }

        public bool AllowCloudPhotoLibrary { get; set; }

        public bool AllowDefinitionLookup { get; set; }

        public bool AllowDeviceNameModification { get; set; }

        public bool AllowEnterpriseAppTrust { get; set; }

        public bool AllowFingerprintModification { get; set; }

        public bool AllowKeyboardShortcuts { get; set; }

        public bool AllowMusicService { get; set; }

        public bool AllowNews { get; set; }

        public bool AllowPairedWatch { get; set; }

        public bool AllowPasscodeModification { get; set; }

        public bool AllowPodcasts { get; set; }

        public bool AllowPredictiveKeyboard { get; set; }

        public bool AllowSharedStream { get; set; }

        public bool AllowSpellcheck { get; set; }

        public bool AllowUIAppInstallation { get; set; }

        public bool AllowUIConfigurationProfileInstallation { get; set; }

        public bool AllowWallpaperModification { get; set; }

        public bool ForceAirdropUnmanaged { get; set; }

        public bool ForceWatchWristDetection { get; set; }

        /// <summary>
        /// Fixed to iOS for every instance, independent of the settings.
        /// </summary>
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.iOS; }
        }

        /// <summary>
        /// Always true; this section type never reports itself as a non-native payload.
        /// </summary>
        public override bool IsNativeMdmPayload
        {
            get { return true; }
        }

        /// <summary>
        /// An iterator, so the null check runs only when the caller enumerates the result; calling
        /// Validate without enumerating reports nothing. It yields at most one exception, and an
        /// empty sequence means the section passed.
        /// </summary>
        public override IEnumerable<BusinessLogicException> Validate()
        {
            // Only the Safari options are mandatory here. The flags are value types and cannot be
            // missing, and Applications is not checked.
            if (SafariOptions == null)
            {
                yield return BusinessLogicException.MissingMandatoryParameter("SafariOptions");
            }
        }
    }
}
