/*
 * Decides whether two objects of a Common device configuration model type hold equal values, with
 * one private comparer class per type, each overriding BaseComparer.Compare. Every Compare casts
 * both arguments to its type and settles the same-reference and single-null cases first. It then
 * chains member checks with &&, so the first mismatch ends the walk and later members are never
 * read. Scalar and string members go to ComparePrimitives, nested objects to CompareComplex and
 * collections to CompareEnumerables. The classes declare no fields, so an instance carries no
 * state from one call to the next.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;

using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.DeviceConfiguration.Model.Common;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison
{
    internal static partial class DeviceConfigurationComparer
    {
    #region DratavoMobiControlDeviceConfigurationModelCommonClasses

        /// <summary>
        /// Compares two PPTPConnection values member by member. It first checks the three PPTP-only
        /// members: authentication mode, encryption level and the send-all-traffic flag. It then
        /// checks the same ten connection members, in the same order, that close the VPNConnection,
        /// Pulse Secure and SonicWall chains below. A change to that shared list has to be repeated
        /// in all four comparers to keep them alike.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelCommonPPTPConnectionComparer : BaseComparer
        {
               /// <summary>
               /// Takes plain object arguments so a caller needs no knowledge of the model type.
               /// Any argument that is not a PPTPConnection, or a type derived from it, becomes
               /// null in the casts below and is then handled by the null rules.
               /// </summary>
               public override bool Compare(object obj1, object obj2)
               {
                   // The as cast yields null instead of throwing when the argument is null or of
                   // another type. From here on, those two cases are treated alike.
                   var objTyped1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.Common.PPTPConnection;
                   var objTyped2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.Common.PPTPConnection;

                   // Object identity ensures references are equal, 
                   // or both are potentially null.
                   if ((object.ReferenceEquals(objTyped1, objTyped2)))
                   {
                       // The casts turn a value of any other type into null. So two arguments that
                       // are both of foreign types, or one foreign and one null, arrive here as
                       // two nulls and also return true.
                       return true;
                   }

                   // False if exactly one of obj1 or obj2 is null.
                   if (objTyped1 == null || objTyped2 == null)
                   {
                       // Reached only when the references differ. This guard returns before any
                       // member access below, which would otherwise throw NullReferenceException
                       // on the null side.
                       return false;
                   }

                 // Worked case: two connections equal except for Password pass the first eight
                 // checks and fail on the ninth. ProxyConfigurationAddress, ProxyServer and
                 // PerAppSettings are then never compared, and the result is false. Account and
                 // Password are part of equality, so a changed password alone makes the
                 // connections unequal.
                 return (

                         ComparePrimitives(objTyped1.AuthenticationMode, objTyped2.AuthenticationMode) // PPTPAuthenticationMode
                      && ComparePrimitives(objTyped1.EncryptionLevel, objTyped2.EncryptionLevel) // PPTPEncryptionLevel
                      && ComparePrimitives(objTyped1.SendAllTraffic, objTyped2.SendAllTraffic) // Boolean
                      && ComparePrimitives(objTyped1.Name, objTyped2.Name) // String
                      && ComparePrimitives(objTyped1.ServerAddress, objTyped2.ServerAddress) // String
                      && ComparePrimitives(objTyped1.Domain, objTyped2.Domain) // String
                      && ComparePrimitives(objTyped1.UserNameFormat, objTyped2.UserNameFormat) // VPNUserNameFormats
                      && ComparePrimitives(objTyped1.Account, objTyped2.Account) // String
                      && ComparePrimitives(objTyped1.Password, objTyped2.Password) // String
                      && ComparePrimitives(objTyped1.ProxyServerMode, objTyped2.ProxyServerMode) // ProxyServerModes
                      && ComparePrimitives(objTyped1.ProxyConfigurationAddress, objTyped2.ProxyConfigurationAddress) // String
                      && CompareComplex(objTyped1.ProxyServer, objTyped2.ProxyServer) // ProxyServer
                      && CompareComplex(objTyped1.PerAppSettings, objTyped2.PerAppSettings) // PerAppVpnSettings
                    );
               }
        }

        /// <summary>
        /// Compares two PulseSecureConnection values. Realm, role, authentication mode and the
        /// identity certificate settings come first, then the Actions list. The chain ends with the
        /// shared connection members also checked for PPTP, SonicWall and plain VPN connections.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelCommonPulseSecureConnectionComparer : BaseComparer
        {
               /// <summary>
               /// Uses the same cast, identity and single-null steps as the other comparers. A
               /// result of true for two non-null objects therefore means every listed member
               /// passed its check.
               /// </summary>
               public override bool Compare(object obj1, object obj2)
               {
                   var objTyped1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.Common.PulseSecureConnection;
                   var objTyped2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.Common.PulseSecureConnection;

                   // Object identity ensures references are equal, 
                   // or both are potentially null.
                   if ((object.ReferenceEquals(objTyped1, objTyped2)))
                   {
                       return true;
                   }

                   // False if exactly one of obj1 or obj2 is null.
                   if (objTyped1 == null || objTyped2 == null)
                   {
                       return false;
                   }

                 // The identity certificate id, the SCEP guid and the retrieval method are three
                 // separate checks, so equal ids with a different retrieval method still give
                 // false. Actions is passed false as the third CompareEnumerables argument.
                 // SonicWall actions, VPN section connections and bookmarks pass false as well,
                 // while the gateway domain URLs and the URL filtering lists pass true.
                 return (

                         ComparePrimitives(objTyped1.Realm, objTyped2.Realm) // String
                      && ComparePrimitives(objTyped1.Role, objTyped2.Role) // String
                      && ComparePrimitives(objTyped1.AuthenticationMode, objTyped2.AuthenticationMode) // PulseSecureAuthenticationMode
                      && ComparePrimitives(objTyped1.IdentityCertificateRetrievalMethod, objTyped2.IdentityCertificateRetrievalMethod) // PayloadFileRetrievalMethods
                      && ComparePrimitives(objTyped1.IdentityCertificateId, objTyped2.IdentityCertificateId)
                      && ComparePrimitives(objTyped1.IdentityScepGuid, objTyped2.IdentityScepGuid)
                      && CompareEnumerables(objTyped1.Actions, objTyped2.Actions, false) // IEnumerable<String>
                      && ComparePrimitives(objTyped1.Name, objTyped2.Name) // String
                      && ComparePrimitives(objTyped1.ServerAddress, objTyped2.ServerAddress) // String
                      && ComparePrimitives(objTyped1.Domain, objTyped2.Domain) // String
                      && ComparePrimitives(objTyped1.UserNameFormat, objTyped2.UserNameFormat) // VPNUserNameFormats
                      && ComparePrimitives(objTyped1.Account, objTyped2.Account) // String
                      && ComparePrimitives(objTyped1.Password, objTyped2.Password) // String
                      && ComparePrimitives(objTyped1.ProxyServerMode, objTyped2.ProxyServerMode) // ProxyServerModes
                      && ComparePrimitives(objTyped1.ProxyConfigurationAddress, objTyped2.ProxyConfigurationAddress) // String
                      && CompareComplex(objTyped1.ProxyServer, objTyped2.ProxyServer) // ProxyServer
                      && CompareComplex(objTyped1.PerAppSettings, objTyped2.PerAppSettings) // PerAppVpnSettings
                    );
               }
        }

        /// <summary>
        /// Compares two SamsungEasAccount values. It covers account and server identity,
        /// credentials, display and notification flags, sync look-back and interval, peak-time
        /// schedule, per-day peak flags, S/MIME certificate settings and mail behaviour flags. It
        /// is the longest chain in this file, and the first differing member ends the walk.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelCommonSamsungEasAccountComparer : BaseComparer
        {
               /// <summary>
               /// Applies the same cast, identity and single-null guard as the other comparers
               /// before any account member is read.
               /// </summary>
               public override bool Compare(object obj1, object obj2)
               {
                   var objTyped1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.Common.SamsungEasAccount;
                   var objTyped2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.Common.SamsungEasAccount;

                   // Object identity ensures references are equal, 
                   // or both are potentially null.
                   if ((object.ReferenceEquals(objTyped1, objTyped2)))
                   {
                       return true;
                   }

                   // False if exactly one of obj1 or obj2 is null.
                   if (objTyped1 == null || objTyped2 == null)
                   {
                       return false;
                   }

                 // Id is checked last, so two accounts that differ only by Id run every other
                 // member check before returning false. PeakStartTime and PeakEndTime are nullable
                 // DateTime values, and the user, signing and encryption certificate ids are
                 // nullable Int64, each handed to ComparePrimitives as is. Each certificate id is
                 // checked separately from its retrieval method, so matching ids with different
                 // methods still make the accounts unequal.
                 return (

                         ComparePrimitives(objTyped1.Domain, objTyped2.Domain) // String
                      && ComparePrimitives(objTyped1.Server, objTyped2.Server) // String
                      && ComparePrimitives(objTyped1.User, objTyped2.User) // String
                      && ComparePrimitives(objTyped1.UserNameFormat, objTyped2.UserNameFormat) // SamsungExchangeUsernameFormats
                      && ComparePrimitives(objTyped1.Password, objTyped2.Password) // String
                      && ComparePrimitives(objTyped1.UserCertificateId, objTyped2.UserCertificateId) // Int64?
                      && ComparePrimitives(objTyped1.UserCertificateRetrievalMethod, objTyped2.UserCertificateRetrievalMethod) // SamsungCertificateRetrievalMethod
                      && ComparePrimitives(objTyped1.DisplayName, objTyped2.DisplayName) // String
                      && ComparePrimitives(objTyped1.IsDefault, objTyped2.IsDefault) // Boolean
                      && ComparePrimitives(objTyped1.Email, objTyped2.Email) // String
                      && ComparePrimitives(objTyped1.SenderName, objTyped2.SenderName) // String
                      && ComparePrimitives(objTyped1.EmailNotification, objTyped2.EmailNotification) // Boolean
                      && ComparePrimitives(objTyped1.EmailSecurity, objTyped2.EmailSecurity) // Boolean
                      && ComparePrimitives(objTyped1.SyncLookBack, objTyped2.SyncLookBack) // LookBackDate
                      && ComparePrimitives(objTyped1.SyncInterval, objTyped2.SyncInterval) // LookBackDate
                      && ComparePrimitives(objTyped1.ProtocolVersion, objTyped2.ProtocolVersion) // String
                      && ComparePrimitives(objTyped1.AcceptAllCertificates, objTyped2.AcceptAllCertificates) // Boolean
                      && ComparePrimitives(objTyped1.ServerPathPrefix, objTyped2.ServerPathPrefix) // String
                      && ComparePrimitives(objTyped1.EmailSize, objTyped2.EmailSize) // Int32?
                      && ComparePrimitives(objTyped1.AllowHTML, objTyped2.AllowHTML) // Boolean
                      && ComparePrimitives(objTyped1.PeakStartTime, objTyped2.PeakStartTime) // DateTime?
                      && ComparePrimitives(objTyped1.PeakEndTime, objTyped2.PeakEndTime) // DateTime?
                      && ComparePrimitives(objTyped1.SyncDuringPeakTime, objTyped2.SyncDuringPeakTime) // Boolean
                      && ComparePrimitives(objTyped1.SyncOffPeakTime, objTyped2.SyncOffPeakTime) // Boolean
                      && ComparePrimitives(objTyped1.PeakSunday, objTyped2.PeakSunday) // Boolean
                      && ComparePrimitives(objTyped1.PeakMonday, objTyped2.PeakMonday) // Boolean
                      && ComparePrimitives(objTyped1.PeakTuesday, objTyped2.PeakTuesday) // Boolean
                      && ComparePrimitives(objTyped1.PeakWednesday, objTyped2.PeakWednesday) // Boolean
                      && ComparePrimitives(objTyped1.PeakThursday, objTyped2.PeakThursday) // Boolean
                      && ComparePrimitives(objTyped1.PeakFriday, objTyped2.PeakFriday) // Boolean
                      && ComparePrimitives(objTyped1.PeakSaturday, objTyped2.PeakSaturday) // Boolean
                      && ComparePrimitives(objTyped1.SyncRoaming, objTyped2.SyncRoaming) // Boolean
                      && ComparePrimitives(objTyped1.UseSyncSchedule, objTyped2.UseSyncSchedule) // Boolean
                      && ComparePrimitives(objTyped1.CalendarSyncThePast, objTyped2.CalendarSyncThePast) // Boolean
                      && ComparePrimitives(objTyped1.CalendarSyncEnabled, objTyped2.CalendarSyncEnabled) // Boolean
                      && ComparePrimitives(objTyped1.CacAuthentication, objTyped2.CacAuthentication) // Boolean
                      && ComparePrimitives(objTyped1.AllowForwarding, objTyped2.AllowForwarding) // Boolean
                      && ComparePrimitives(objTyped1.MaximumAttachmentSize, objTyped2.MaximumAttachmentSize) // MaximumAttachmentSize?
                      && ComparePrimitives(objTyped1.EnableTasks, objTyped2.EnableTasks) // Boolean?
                      && ComparePrimitives(objTyped1.UniqueCharacteristic, objTyped2.UniqueCharacteristic) // String
                      && ComparePrimitives(objTyped1.AccountName, objTyped2.AccountName) // String
                      && ComparePrimitives(objTyped1.AllowMove, objTyped2.AllowMove) // Boolean
                      && ComparePrimitives(objTyped1.AllowThirdApplication, objTyped2.AllowThirdApplication) // Boolean
                      && ComparePrimitives(objTyped1.AllowRecentSync, objTyped2.AllowRecentSync) // Boolean
                      && ComparePrimitives(objTyped1.EnableSMIME, objTyped2.EnableSMIME) // Boolean
                      && ComparePrimitives(objTyped1.SMIMEEnablePerMessageSwitch, objTyped2.SMIMEEnablePerMessageSwitch) // Boolean
                      && ComparePrimitives(objTyped1.SigningCertificateFileId, objTyped2.SigningCertificateFileId) // Int64?
                      && ComparePrimitives(objTyped1.SigningCertificateRetrievalMethod, objTyped2.SigningCertificateRetrievalMethod) // SamsungCertificateRetrievalMethod
                      && ComparePrimitives(objTyped1.EncryptCertificateFileId, objTyped2.EncryptCertificateFileId) // Int64?
                      && ComparePrimitives(objTyped1.EncryptCertificateRetrievalMethod, objTyped2.EncryptCertificateRetrievalMethod) // SamsungCertificateRetrievalMethod
                      && ComparePrimitives(objTyped1.Signature, objTyped2.Signature) // String
                      && ComparePrimitives(objTyped1.AllowVibrate, objTyped2.AllowVibrate) // Boolean
                      && ComparePrimitives(objTyped1.AllowSilent, objTyped2.AllowSilent) // Boolean
                      && ComparePrimitives(objTyped1.Id, objTyped2.Id) // String
                    );
               }
        }

        /// <summary>
        /// Compares two SecureBrowserAppSettingsSection values. It checks the browser restriction
        /// flags, default search URL, LDAP login and inactivity timeout, then three nested settings
        /// objects. Next come the section bookkeeping members Id, IsEnabled, LastUpdate,
        /// OriginLogicalId, ContainerId, DeviceFamily and IsNativeMdmPayload, and finally
        /// DisablePrint.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelCommonSecureBrowserAppSettingsSectionComparer : BaseComparer
        {
               /// <summary>
               /// Same guard steps as the other comparers. After them, both sections are non-null
               /// and of this type.
               /// </summary>
               public override bool Compare(object obj1, object obj2)
               {
                   var objTyped1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.Common.SecureBrowserAppSettingsSection;
                   var objTyped2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.Common.SecureBrowserAppSettingsSection;

                   // Object identity ensures references are equal, 
                   // or both are potentially null.
                   if ((object.ReferenceEquals(objTyped1, objTyped2)))
                   {
                       return true;
                   }

                   // False if exactly one of obj1 or obj2 is null.
                   if (objTyped1 == null || objTyped2 == null)
                   {
                       return false;
                   }

                 // Id and LastUpdate are part of the chain, so two sections with identical browser
                 // settings but a different update time compare unequal. GatewaySettings,
                 // FilterSettings and BookmarkSettings are types that have their own comparers in
                 // this file. DisablePrint sits after the bookkeeping members, so a print-setting
                 // difference is found only once every other member has matched. Most flags here
                 // are nullable Boolean values, passed to ComparePrimitives unchanged.
                 return (

                         ComparePrimitives(objTyped1.DisableCopyPaste, objTyped2.DisableCopyPaste) // Boolean?
                      && ComparePrimitives(objTyped1.DisableScreenCapture, objTyped2.DisableScreenCapture) // Boolean?
                      && ComparePrimitives(objTyped1.DisableDownloads, objTyped2.DisableDownloads) // Boolean?
                      && ComparePrimitives(objTyped1.DisallowSharingOfDownloadedFiles, objTyped2.DisallowSharingOfDownloadedFiles) // Boolean?
                      && ComparePrimitives(objTyped1.DisableJavaScript, objTyped2.DisableJavaScript) // Boolean?
                      && ComparePrimitives(objTyped1.DisablePopups, objTyped2.DisablePopups) // Boolean?
                      && ComparePrimitives(objTyped1.DisableCookies, objTyped2.DisableCookies) // Boolean?
                      && ComparePrimitives(objTyped1.DisableWebsiteCache, objTyped2.DisableWebsiteCache) // Boolean?
                      && ComparePrimitives(objTyped1.EnableKioskMode, objTyped2.EnableKioskMode) // Boolean?
                      && ComparePrimitives(objTyped1.DisableAutoFill, objTyped2.DisableAutoFill) // Boolean?
                      && ComparePrimitives(objTyped1.DisableSafeSearch, objTyped2.DisableSafeSearch) // Boolean?
                      && ComparePrimitives(objTyped1.DefaultSearchUrl, objTyped2.DefaultSearchUrl) // String
                      && ComparePrimitives(objTyped1.EnableLDAPLogin, objTyped2.EnableLDAPLogin) // Boolean?
                      && ComparePrimitives(objTyped1.InactivityTimeout, objTyped2.InactivityTimeout) // Int32?
                      && CompareComplex(objTyped1.GatewaySettings, objTyped2.GatewaySettings) // SecureBrowserGatewaySettings
                      && CompareComplex(objTyped1.FilterSettings, objTyped2.FilterSettings) // SecureBrowserUrlFilteringSettings
                      && CompareComplex(objTyped1.BookmarkSettings, objTyped2.BookmarkSettings) // SecureBrowserBookmarkSettings
                      && ComparePrimitives(objTyped1.Id, objTyped2.Id) // Int64
                      && ComparePrimitives(objTyped1.IsEnabled, objTyped2.IsEnabled) // Boolean
                      && ComparePrimitives(objTyped1.LastUpdate, objTyped2.LastUpdate) // DateTimeOffset
                      && ComparePrimitives(objTyped1.OriginLogicalId, objTyped2.OriginLogicalId) // String
                      && ComparePrimitives(objTyped1.ContainerId, objTyped2.ContainerId) // Int64
                      && ComparePrimitives(objTyped1.DeviceFamily, objTyped2.DeviceFamily)
                      && ComparePrimitives(objTyped1.IsNativeMdmPayload, objTyped2.IsNativeMdmPayload) // Boolean
                      && ComparePrimitives(objTyped1.DisablePrint, objTyped2.DisablePrint) // Boolean?
                    );
               }
        }

        /// <summary>
        /// Compares two SecureBrowserBookmark values by Url, BookmarkPath and Title, in that order.
        /// This is the element type of the Bookmarks list checked by the bookmark settings
        /// comparer.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelCommonSecureBrowserBookmarkComparer : BaseComparer
        {
               public override bool Compare(object obj1, object obj2)
               {
                   var objTyped1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.Common.SecureBrowserBookmark;
                   var objTyped2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.Common.SecureBrowserBookmark;

                   // Object identity ensures references are equal, 
                   // or both are potentially null.
                   if ((object.ReferenceEquals(objTyped1, objTyped2)))
                   {
                       return true;
                   }

                   // False if exactly one of obj1 or obj2 is null.
                   if (objTyped1 == null || objTyped2 == null)
                   {
                       return false;
                   }

                 // Worked case: two bookmarks with the same Url and BookmarkPath but different
                 // Titles pass two checks and fail on the third, returning false.
                 return (

                         ComparePrimitives(objTyped1.Url, objTyped2.Url) // String
                      && ComparePrimitives(objTyped1.BookmarkPath, objTyped2.BookmarkPath) // BookmarkPath
                      && ComparePrimitives(objTyped1.Title, objTyped2.Title) // String
                    );
               }
        }

        /// <summary>
        /// Compares two SecureBrowserBookmarkSettings values by the Enabled flag and then the
        /// Bookmarks list.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelCommonSecureBrowserBookmarkSettingsComparer : BaseComparer
        {
               public override bool Compare(object obj1, object obj2)
               {
                   var objTyped1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.Common.SecureBrowserBookmarkSettings;
                   var objTyped2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.Common.SecureBrowserBookmarkSettings;

                   // Object identity ensures references are equal, 
                   // or both are potentially null.
                   if ((object.ReferenceEquals(objTyped1, objTyped2)))
                   {
                       return true;
                   }

                   // False if exactly one of obj1 or obj2 is null.
                   if (objTyped1 == null || objTyped2 == null)
                   {
                       return false;
                   }

                 // The list is compared only when Enabled matches. If Enabled differs, the
                 // Bookmarks collections are never enumerated. The third argument is false here,
                 // unlike the gateway and URL filtering lists, which pass true.
                 return (

                         ComparePrimitives(objTyped1.Enabled, objTyped2.Enabled) && CompareEnumerables(objTyped1.Bookmarks, objTyped2.Bookmarks, false) // IEnumerable<SecureBrowserBookmark>
                    );
               }
        }

        /// <summary>
        /// Compares two SecureBrowserGatewaySettings values. It checks the Enabled flag, proxy
        /// address and port, then the DomainUrls list.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelCommonSecureBrowserGatewaySettingsComparer : BaseComparer
        {
               public override bool Compare(object obj1, object obj2)
               {
                   var objTyped1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.Common.SecureBrowserGatewaySettings;
                   var objTyped2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.Common.SecureBrowserGatewaySettings;

                   // Object identity ensures references are equal, 
                   // or both are potentially null.
                   if ((object.ReferenceEquals(objTyped1, objTyped2)))
                   {
                       return true;
                   }

                   // False if exactly one of obj1 or obj2 is null.
                   if (objTyped1 == null || objTyped2 == null)
                   {
                       return false;
                   }

                 // Port is a nullable Int32 compared as a primitive. DomainUrls is the last check
                 // and passes true as the third CompareEnumerables argument, so the list is walked
                 // only after all three scalar members match.
                 return (

                         ComparePrimitives(objTyped1.Enabled, objTyped2.Enabled) // Boolean?
                      && ComparePrimitives(objTyped1.ProxyAddress, objTyped2.ProxyAddress) // String
                      && ComparePrimitives(objTyped1.Port, objTyped2.Port) // Int32?
                      && CompareEnumerables(objTyped1.DomainUrls, objTyped2.DomainUrls, true) // IEnumerable<DomainUrl>
                    );
               }
        }

        /// <summary>
        /// Compares two SecureBrowserUrlFilteringSettings values. It checks whether filtering is
        /// on, the IsBlackList flag and the default redirect URL. It then checks three lists:
        /// filter URLs, exception URLs and blocked categories.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelCommonSecureBrowserUrlFilteringSettingsComparer : BaseComparer
        {
               public override bool Compare(object obj1, object obj2)
               {
                   var objTyped1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.Common.SecureBrowserUrlFilteringSettings;
                   var objTyped2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.Common.SecureBrowserUrlFilteringSettings;

                   // Object identity ensures references are equal, 
                   // or both are potentially null.
                   if ((object.ReferenceEquals(objTyped1, objTyped2)))
                   {
                       return true;
                   }

                   // False if exactly one of obj1 or obj2 is null.
                   if (objTyped1 == null || objTyped2 == null)
                   {
                       return false;
                   }

                 // The scalar members come first, so when Enabled, IsBlackList or
                 // DefaultRedirectUrl differs, none of the lists is walked. All three lists pass
                 // true as the third CompareEnumerables argument. FilterUrls and ExceptionUrls
                 // share one nested element type but are checked as separate members, FilterUrls
                 // first.
                 return (

                         ComparePrimitives(objTyped1.Enabled, objTyped2.Enabled) // Boolean?
                      && ComparePrimitives(objTyped1.IsBlackList, objTyped2.IsBlackList) // Boolean?
                      && ComparePrimitives(objTyped1.DefaultRedirectUrl, objTyped2.DefaultRedirectUrl) // String
                      && CompareEnumerables(objTyped1.FilterUrls, objTyped2.FilterUrls, true) // IEnumerable<SecureBrowserUrlFilteringSettings+Url>
                      && CompareEnumerables(objTyped1.ExceptionUrls, objTyped2.ExceptionUrls, true) // IEnumerable<SecureBrowserUrlFilteringSettings+Url>
                      && CompareEnumerables(objTyped1.BlockedCategories, objTyped2.BlockedCategories, true) // IEnumerable<SecureBrowserUrlFilteringSettings+Category>
                    );
               }
        }

        /// <summary>
        /// Compares two SettingsManagerSettingsSection values. It covers description, brightness,
        /// screen timeout and rotation, Bluetooth, Wi-Fi and the four volume levels. It then checks
        /// the same section bookkeeping members used for the secure browser and VPN sections.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelCommonSettingsManagerSettingsSectionComparer : BaseComparer
        {
               public override bool Compare(object obj1, object obj2)
               {
                   var objTyped1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.Common.SettingsManagerSettingsSection;
                   var objTyped2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.Common.SettingsManagerSettingsSection;

                   // Object identity ensures references are equal, 
                   // or both are potentially null.
                   if ((object.ReferenceEquals(objTyped1, objTyped2)))
                   {
                       return true;
                   }

                   // False if exactly one of obj1 or obj2 is null.
                   if (objTyped1 == null || objTyped2 == null)
                   {
                       return false;
                   }

                 // Brightness is a nullable UInt32, while the volume members are nullable Int32;
                 // each is handed to ComparePrimitives as its own type. Worked case: two sections
                 // equal except for MediaVolumeSound pass the first twelve checks and fail on the
                 // thirteenth. The remaining volume and bookkeeping members are then skipped.
                 return (

                         ComparePrimitives(objTyped1.Description, objTyped2.Description) // String
                      && ComparePrimitives(objTyped1.AutoBrightness, objTyped2.AutoBrightness) // Boolean?
                      && ComparePrimitives(objTyped1.Brightness, objTyped2.Brightness) // UInt32?
                      && ComparePrimitives(objTyped1.ScreenTimeout, objTyped2.ScreenTimeout) // Int32?
                      && ComparePrimitives(objTyped1.ScreenRotation, objTyped2.ScreenRotation) // Int32?
                      && ComparePrimitives(objTyped1.EnableBlueTooth, objTyped2.EnableBlueTooth) // Boolean?
                      && ComparePrimitives(objTyped1.ScanBlueTooth, objTyped2.ScanBlueTooth) // Boolean?
                      && ComparePrimitives(objTyped1.MakeVisibleBlueTooth, objTyped2.MakeVisibleBlueTooth) // Boolean?
                      && ComparePrimitives(objTyped1.PairBlueTooth, objTyped2.PairBlueTooth) // Boolean?
                      && ComparePrimitives(objTyped1.EnableWifi, objTyped2.EnableWifi) // Boolean?
                      && ComparePrimitives(objTyped1.ScanWifi, objTyped2.ScanWifi) // Boolean?
                      && ComparePrimitives(objTyped1.RingtoneVolumeSound, objTyped2.RingtoneVolumeSound) // Int32?
                      && ComparePrimitives(objTyped1.MediaVolumeSound, objTyped2.MediaVolumeSound) // Int32?
                      && ComparePrimitives(objTyped1.NotificationVolumeSound, objTyped2.NotificationVolumeSound) // Int32?
                      && ComparePrimitives(objTyped1.SystemVolumeSound, objTyped2.SystemVolumeSound) // Int32?
                      && ComparePrimitives(objTyped1.Id, objTyped2.Id) // Int64
                      && ComparePrimitives(objTyped1.IsEnabled, objTyped2.IsEnabled) // Boolean
                      && ComparePrimitives(objTyped1.LastUpdate, objTyped2.LastUpdate) // DateTimeOffset
                      && ComparePrimitives(objTyped1.OriginLogicalId, objTyped2.OriginLogicalId) // String
                      && ComparePrimitives(objTyped1.ContainerId, objTyped2.ContainerId) // Int64
                      && ComparePrimitives(objTyped1.DeviceFamily, objTyped2.DeviceFamily)
                      && ComparePrimitives(objTyped1.IsNativeMdmPayload, objTyped2.IsNativeMdmPayload) // Boolean
                    );
               }
        }

        /// <summary>
        /// Compares two SonicWallConnection values. Group, authentication mode and the identity
        /// certificate settings come first, then the Actions list. The chain ends with the shared
        /// connection members also checked by the PPTP, Pulse Secure and VPN connection comparers.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelCommonSonicWallConnectionComparer : BaseComparer
        {
               public override bool Compare(object obj1, object obj2)
               {
                   var objTyped1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.Common.SonicWallConnection;
                   var objTyped2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.Common.SonicWallConnection;

                   // Object identity ensures references are equal, 
                   // or both are potentially null.
                   if ((object.ReferenceEquals(objTyped1, objTyped2)))
                   {
                       return true;
                   }

                   // False if exactly one of obj1 or obj2 is null.
                   if (objTyped1 == null || objTyped2 == null)
                   {
                       return false;
                   }

                 // Group stands where the Pulse Secure comparer checks Realm and Role. Apart from
                 // that, this chain matches that comparer member for member, including false as
                 // the Actions list argument.
                 return (

                         ComparePrimitives(objTyped1.Group, objTyped2.Group) // String
                      && ComparePrimitives(objTyped1.AuthenticationMode, objTyped2.AuthenticationMode) // SonicWallAuthenticationMode
                      && ComparePrimitives(objTyped1.IdentityCertificateRetrievalMethod, objTyped2.IdentityCertificateRetrievalMethod) // PayloadFileRetrievalMethods
                      && ComparePrimitives(objTyped1.IdentityCertificateId, objTyped2.IdentityCertificateId)
                      && ComparePrimitives(objTyped1.IdentityScepGuid, objTyped2.IdentityScepGuid)
                      && CompareEnumerables(objTyped1.Actions, objTyped2.Actions, false) // IEnumerable<String>
                      && ComparePrimitives(objTyped1.Name, objTyped2.Name) // String
                      && ComparePrimitives(objTyped1.ServerAddress, objTyped2.ServerAddress) // String
                      && ComparePrimitives(objTyped1.Domain, objTyped2.Domain) // String
                      && ComparePrimitives(objTyped1.UserNameFormat, objTyped2.UserNameFormat) // VPNUserNameFormats
                      && ComparePrimitives(objTyped1.Account, objTyped2.Account) // String
                      && ComparePrimitives(objTyped1.Password, objTyped2.Password) // String
                      && ComparePrimitives(objTyped1.ProxyServerMode, objTyped2.ProxyServerMode) // ProxyServerModes
                      && ComparePrimitives(objTyped1.ProxyConfigurationAddress, objTyped2.ProxyConfigurationAddress) // String
                      && CompareComplex(objTyped1.ProxyServer, objTyped2.ProxyServer) // ProxyServer
                      && CompareComplex(objTyped1.PerAppSettings, objTyped2.PerAppSettings) // PerAppVpnSettings
                    );
               }
        }

        /// <summary>
        /// Compares two VPNConnection values using only the ten connection members that the PPTP,
        /// Pulse Secure and SonicWall comparers check at the end of their chains. VPNConnection is
        /// the element type of VPNSection.Connections.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelCommonVPNConnectionComparer : BaseComparer
        {
               public override bool Compare(object obj1, object obj2)
               {
                   var objTyped1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.Common.VPNConnection;
                   var objTyped2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.Common.VPNConnection;

                   // Object identity ensures references are equal, 
                   // or both are potentially null.
                   if ((object.ReferenceEquals(objTyped1, objTyped2)))
                   {
                       return true;
                   }

                   // False if exactly one of obj1 or obj2 is null.
                   if (objTyped1 == null || objTyped2 == null)
                   {
                       return false;
                   }

                 // ProxyServer and PerAppSettings are nested objects and go to CompareComplex.
                 // They come last, so nested values are compared only when every scalar member
                 // already matches. Worked case: connections with different ServerAddress fail on
                 // the second check and leave both nested objects unread.
                 return (

                         ComparePrimitives(objTyped1.Name, objTyped2.Name) // String
                      && ComparePrimitives(objTyped1.ServerAddress, objTyped2.ServerAddress) // String
                      && ComparePrimitives(objTyped1.Domain, objTyped2.Domain) // String
                      && ComparePrimitives(objTyped1.UserNameFormat, objTyped2.UserNameFormat) // VPNUserNameFormats
                      && ComparePrimitives(objTyped1.Account, objTyped2.Account) // String
                      && ComparePrimitives(objTyped1.Password, objTyped2.Password) // String
                      && ComparePrimitives(objTyped1.ProxyServerMode, objTyped2.ProxyServerMode) // ProxyServerModes
                      && ComparePrimitives(objTyped1.ProxyConfigurationAddress, objTyped2.ProxyConfigurationAddress) // String
                      && CompareComplex(objTyped1.ProxyServer, objTyped2.ProxyServer) // ProxyServer
                      && CompareComplex(objTyped1.PerAppSettings, objTyped2.PerAppSettings) // PerAppVpnSettings
                    );
               }
        }

        /// <summary>
        /// Compares two VPNSection values by their Connections list, followed by the section
        /// bookkeeping members.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelCommonVPNSectionComparer : BaseComparer
        {
               public override bool Compare(object obj1, object obj2)
               {
                   var objTyped1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.Common.VPNSection;
                   var objTyped2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.Common.VPNSection;

                   // Object identity ensures references are equal, 
                   // or both are potentially null.
                   if ((object.ReferenceEquals(objTyped1, objTyped2)))
                   {
                       return true;
                   }

                   // False if exactly one of obj1 or obj2 is null.
                   if (objTyped1 == null || objTyped2 == null)
                   {
                       return false;
                   }

                 // Connections comes first, so the whole list is compared before the Id check. Two
                 // sections with matching connections but a different Id or LastUpdate still
                 // compare unequal. The third CompareEnumerables argument is false here.
                 return (

                         CompareEnumerables(objTyped1.Connections, objTyped2.Connections, false) // IEnumerable<VPNConnection>
                      && ComparePrimitives(objTyped1.Id, objTyped2.Id) // Int64
                      && ComparePrimitives(objTyped1.IsEnabled, objTyped2.IsEnabled) // Boolean
                      && ComparePrimitives(objTyped1.LastUpdate, objTyped2.LastUpdate) // DateTimeOffset
                      && ComparePrimitives(objTyped1.OriginLogicalId, objTyped2.OriginLogicalId) // String
                      && ComparePrimitives(objTyped1.ContainerId, objTyped2.ContainerId) // Int64
                      && ComparePrimitives(objTyped1.DeviceFamily, objTyped2.DeviceFamily)
                      && ComparePrimitives(objTyped1.IsNativeMdmPayload, objTyped2.IsNativeMdmPayload) // Boolean
                    );
               }
        }

        /// <summary>
        /// Compares two WebClip values by Label, URL, IconFileId and Notes.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelCommonWebClipComparer : BaseComparer
        {
               public override bool Compare(object obj1, object obj2)
               {
                   var objTyped1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.Common.WebClip;
                   var objTyped2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.Common.WebClip;

                   // Object identity ensures references are equal, 
                   // or both are potentially null.
                   if ((object.ReferenceEquals(objTyped1, objTyped2)))
                   {
                       return true;
                   }

                   // False if exactly one of obj1 or obj2 is null.
                   if (objTyped1 == null || objTyped2 == null)
                   {
                       return false;
                   }

                 // IconFileId is a nullable Int64 passed to ComparePrimitives as is. Worked case:
                 // two clips with the same Label but a different URL fail on the second check and
                 // never compare IconFileId or Notes.
                 return (

                         ComparePrimitives(objTyped1.Label, objTyped2.Label) // String
                      && ComparePrimitives(objTyped1.URL, objTyped2.URL) // String
                      && ComparePrimitives(objTyped1.IconFileId, objTyped2.IconFileId) // Int64?
                      && ComparePrimitives(objTyped1.Notes, objTyped2.Notes) // String
                    );
               }
        }

    #endregion
    }
}
