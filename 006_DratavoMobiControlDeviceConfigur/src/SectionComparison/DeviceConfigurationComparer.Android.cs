/*
 * Decides whether two Android or Samsung device-configuration sections hold the same values, with
 * one private comparer class per section type nested in the static DeviceConfigurationComparer.
 * Every Compare override follows the same path. It casts both arguments to its section type with
 * as, returns true when the two casts give the same reference, and returns false when only one of
 * them is null. Otherwise it joins per-property checks with &&, using the outer class's static
 * ComparePrimitives, CompareEnumerables and CompareComplex helpers. The comparers hold no fields,
 * so each call depends only on its two arguments. Every chain also checks DeviceFamily, Id,
 * IsEnabled, LastUpdate, OriginLogicalId, ContainerId and IsNativeMdmPayload, so two sections with
 * identical settings but a different LastUpdate still compare unequal.
 */
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.DeviceConfiguration.Model.Android;
using Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison
{
    internal static partial class DeviceConfigurationComparer
    {
        /// <summary>
        /// Compares Android app run control sections, covering the notification flags, the control
        /// mode, both the Enabled and IsEnabled properties, and the Profiles collection.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidAppRunControlSectionComparer : DeviceConfigurationComparer.BaseComparer
        {
            
            /// <summary>
            /// The parameters are typed object so every comparer can be called through
            /// BaseComparer. An argument of another type does not throw; the as cast turns it into
            /// null, and the checks below decide the result from that.
            /// </summary>
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.Android.AppRunControlSection item = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.AppRunControlSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.Android.AppRunControlSection item2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.AppRunControlSection;
                // This covers one instance passed twice, and it also covers both arguments being
                // null, so Compare(null, null) returns true. It also returns true when both
                // arguments are objects of some other type, because both casts give null.
                if (object.ReferenceEquals(item, item2))
                {
                    return true;
                }
                // This is reached only when the references differ, so exactly one side can be null
                // here. A section compared with null, or with an object of another type, is
                // therefore unequal.
                if (item == null || item2 == null)
                {
                    return false;
                }
                // The && chain stops at the first mismatch. For example, if Enabled is true on one
                // side and false on the other, Learn, Profiles and every later field are never
                // examined and false is returned. Profiles passes false as the third
                // CompareEnumerables argument.
                return DeviceConfigurationComparer.ComparePrimitives(item.DeviceFamily, item2.DeviceFamily) && DeviceConfigurationComparer.ComparePrimitives(item.AppControlMode, item2.AppControlMode) && DeviceConfigurationComparer.ComparePrimitives(item.NotifyUser, item2.NotifyUser) && DeviceConfigurationComparer.ComparePrimitives(item.NotifyServer, item2.NotifyServer) && DeviceConfigurationComparer.ComparePrimitives(item.Enabled, item2.Enabled) && DeviceConfigurationComparer.ComparePrimitives(item.Learn, item2.Learn) && DeviceConfigurationComparer.CompareEnumerables(item.Profiles, item2.Profiles, false) && DeviceConfigurationComparer.ComparePrimitives(item.Id, item2.Id) && DeviceConfigurationComparer.ComparePrimitives(item.IsEnabled, item2.IsEnabled) && DeviceConfigurationComparer.ComparePrimitives(item.LastUpdate, item2.LastUpdate) && DeviceConfigurationComparer.ComparePrimitives(item.OriginLogicalId, item2.OriginLogicalId) && DeviceConfigurationComparer.ComparePrimitives(item.ContainerId, item2.ContainerId) && DeviceConfigurationComparer.ComparePrimitives(item.IsNativeMdmPayload, item2.IsNativeMdmPayload);
            }
            
        }



        /// <summary>
        /// Compares Android authentication sections. The chain includes the AdminPassword value
        /// itself, so two sections whose passwords differ are unequal even when every policy
        /// setting matches.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidAuthenticationSectionComparer : DeviceConfigurationComparer.BaseComparer
        {
            
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.Android.AuthenticationSection item = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.AuthenticationSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.Android.AuthenticationSection item2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.AuthenticationSection;
                // The same-reference shortcut avoids walking all fifteen checks when an
                // authentication section is compared with itself.
                if (object.ReferenceEquals(item, item2))
                {
                    return true;
                }
                if (item == null || item2 == null)
                {
                    return false;
                }
                // The idle timeout is checked in two forms. IdleTimeoutInMinutes goes through
                // ComparePrimitives and IdleTimeout goes through CompareComplex, and both must
                // match. A pair with equal minutes but differing IdleTimeout values still yields
                // false. The password quality, failed-attempt and minimum-length settings are
                // plain value checks.
                return DeviceConfigurationComparer.ComparePrimitives(item.AdminPassword, item2.AdminPassword) && DeviceConfigurationComparer.ComparePrimitives(item.EnforceUserPasswordPolicy, item2.EnforceUserPasswordPolicy) && DeviceConfigurationComparer.ComparePrimitives(item.DeviceFamily, item2.DeviceFamily) && DeviceConfigurationComparer.ComparePrimitives(item.PasswordQuality, item2.PasswordQuality) && DeviceConfigurationComparer.ComparePrimitives(item.NotifyUserOfPoorQualityPassword, item2.NotifyUserOfPoorQualityPassword) && DeviceConfigurationComparer.ComparePrimitives(item.IdleTimeoutInMinutes, item2.IdleTimeoutInMinutes) && DeviceConfigurationComparer.CompareComplex(item.IdleTimeout, item2.IdleTimeout) && DeviceConfigurationComparer.ComparePrimitives(item.MaximumFailedAttempts, item2.MaximumFailedAttempts) && DeviceConfigurationComparer.ComparePrimitives(item.MinimumPasswordLength, item2.MinimumPasswordLength) && DeviceConfigurationComparer.ComparePrimitives(item.Id, item2.Id) && DeviceConfigurationComparer.ComparePrimitives(item.IsEnabled, item2.IsEnabled) && DeviceConfigurationComparer.ComparePrimitives(item.LastUpdate, item2.LastUpdate) && DeviceConfigurationComparer.ComparePrimitives(item.OriginLogicalId, item2.OriginLogicalId) && DeviceConfigurationComparer.ComparePrimitives(item.ContainerId, item2.ContainerId) && DeviceConfigurationComparer.ComparePrimitives(item.IsNativeMdmPayload, item2.IsNativeMdmPayload);
            }
            
        }



        /// <summary>
        /// Compares Android bookmark sections. Apart from DeviceFamily and the shared identity
        /// fields, the only setting checked is the WebClips collection.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidBookmarkSectionComparer : DeviceConfigurationComparer.BaseComparer
        {
            
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.Android.BookmarkSection item = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.BookmarkSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.Android.BookmarkSection item2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.BookmarkSection;
                if (object.ReferenceEquals(item, item2))
                {
                    return true;
                }
                if (item == null || item2 == null)
                {
                    return false;
                }
                // WebClips passes false as the third CompareEnumerables argument, the same flag
                // used for Profiles above, while the certificate lists below pass true. Copy the
                // flag of the matching collection when adding a new one.
                return DeviceConfigurationComparer.ComparePrimitives(item.DeviceFamily, item2.DeviceFamily) && DeviceConfigurationComparer.CompareEnumerables(item.WebClips, item2.WebClips, false) && DeviceConfigurationComparer.ComparePrimitives(item.Id, item2.Id) && DeviceConfigurationComparer.ComparePrimitives(item.IsEnabled, item2.IsEnabled) && DeviceConfigurationComparer.ComparePrimitives(item.LastUpdate, item2.LastUpdate) && DeviceConfigurationComparer.ComparePrimitives(item.OriginLogicalId, item2.OriginLogicalId) && DeviceConfigurationComparer.ComparePrimitives(item.ContainerId, item2.ContainerId) && DeviceConfigurationComparer.ComparePrimitives(item.IsNativeMdmPayload, item2.IsNativeMdmPayload);
            }
            
        }



        /// <summary>
        /// Compares Android certificate sections. The two collections checked are the certificate
        /// ids and the certificate template ids.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidCertificateSectionComparer : DeviceConfigurationComparer.BaseComparer
        {
            
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.Android.CertificateSection item = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.CertificateSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.Android.CertificateSection item2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.CertificateSection;
                if (object.ReferenceEquals(item, item2))
                {
                    return true;
                }
                if (item == null || item2 == null)
                {
                    return false;
                }
                // Both collections pass true as the third CompareEnumerables argument.
                // CertificateIds is checked first, so a mismatch there means
                // CertificateTemplateIds is never compared.
                return DeviceConfigurationComparer.ComparePrimitives(item.DeviceFamily, item2.DeviceFamily) && DeviceConfigurationComparer.CompareEnumerables(item.CertificateIds, item2.CertificateIds, true) && DeviceConfigurationComparer.CompareEnumerables(item.CertificateTemplateIds, item2.CertificateTemplateIds, true) && DeviceConfigurationComparer.ComparePrimitives(item.Id, item2.Id) && DeviceConfigurationComparer.ComparePrimitives(item.IsEnabled, item2.IsEnabled) && DeviceConfigurationComparer.ComparePrimitives(item.LastUpdate, item2.LastUpdate) && DeviceConfigurationComparer.ComparePrimitives(item.OriginLogicalId, item2.OriginLogicalId) && DeviceConfigurationComparer.ComparePrimitives(item.ContainerId, item2.ContainerId) && DeviceConfigurationComparer.ComparePrimitives(item.IsNativeMdmPayload, item2.IsNativeMdmPayload);
            }
            
        }



        /// <summary>
        /// Compares AndroidCommonAdvancedSection. Unlike the other comparers in this file, it names
        /// its type without a namespace prefix, so the name resolves through the using directives
        /// at the top of the file.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidCommonAdvancedSectionComparer : DeviceConfigurationComparer.BaseComparer
        {
            
            public override bool Compare(object obj1, object obj2)
            {
                // If both arguments are of other types, both casts give null and the
                // same-reference check below returns true, as it does in the other comparers.
                AndroidCommonAdvancedSection item = obj1 as AndroidCommonAdvancedSection;
                AndroidCommonAdvancedSection item2 = obj2 as AndroidCommonAdvancedSection;
                if (object.ReferenceEquals(item, item2))
                {
                    return true;
                }
                if (item == null || item2 == null)
                {
                    return false;
                }
                // This checks the same property names as the Samsung advanced comparer further
                // down: log settings, retry settings, ConnectionMode and the ConnectionSchedule
                // collection with the false flag. Here DeviceFamily is checked near the end, so it
                // is reached only after every setting and identity field has matched.
                return DeviceConfigurationComparer.ComparePrimitives(item.LogEnabled, item2.LogEnabled) && DeviceConfigurationComparer.ComparePrimitives(item.LogMinSize, item2.LogMinSize) && DeviceConfigurationComparer.ComparePrimitives(item.LogMaxSize, item2.LogMaxSize) && DeviceConfigurationComparer.ComparePrimitives(item.ConnectionRetryDelay, item2.ConnectionRetryDelay) && DeviceConfigurationComparer.ComparePrimitives(item.RetryOnVoice, item2.RetryOnVoice) && DeviceConfigurationComparer.ComparePrimitives(item.TryOnGPRS, item2.TryOnGPRS) && DeviceConfigurationComparer.ComparePrimitives(item.ConnectionMode, item2.ConnectionMode) && DeviceConfigurationComparer.CompareEnumerables(item.ConnectionSchedule, item2.ConnectionSchedule, false) && DeviceConfigurationComparer.ComparePrimitives(item.Id, item2.Id) && DeviceConfigurationComparer.ComparePrimitives(item.IsEnabled, item2.IsEnabled) && DeviceConfigurationComparer.ComparePrimitives(item.LastUpdate, item2.LastUpdate) && DeviceConfigurationComparer.ComparePrimitives(item.OriginLogicalId, item2.OriginLogicalId) && DeviceConfigurationComparer.ComparePrimitives(item.ContainerId, item2.ContainerId) && DeviceConfigurationComparer.ComparePrimitives(item.DeviceFamily, item2.DeviceFamily) && DeviceConfigurationComparer.ComparePrimitives(item.IsNativeMdmPayload, item2.IsNativeMdmPayload);
            }
            
        }



        /// <summary>
        /// Compares Android custom data sections. The only setting checked is the Items collection.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidCustomDataSectionComparer : DeviceConfigurationComparer.BaseComparer
        {
            
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.Android.CustomDataSection item = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.CustomDataSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.Android.CustomDataSection item2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.CustomDataSection;
                if (object.ReferenceEquals(item, item2))
                {
                    return true;
                }
                if (item == null || item2 == null)
                {
                    return false;
                }
                // Items passes true as the third CompareEnumerables argument, like the certificate
                // lists. An Items mismatch ends the chain before any identity field is read.
                return DeviceConfigurationComparer.ComparePrimitives(item.DeviceFamily, item2.DeviceFamily) && DeviceConfigurationComparer.CompareEnumerables(item.Items, item2.Items, true) && DeviceConfigurationComparer.ComparePrimitives(item.Id, item2.Id) && DeviceConfigurationComparer.ComparePrimitives(item.IsEnabled, item2.IsEnabled) && DeviceConfigurationComparer.ComparePrimitives(item.LastUpdate, item2.LastUpdate) && DeviceConfigurationComparer.ComparePrimitives(item.OriginLogicalId, item2.OriginLogicalId) && DeviceConfigurationComparer.ComparePrimitives(item.ContainerId, item2.ContainerId) && DeviceConfigurationComparer.ComparePrimitives(item.IsNativeMdmPayload, item2.IsNativeMdmPayload);
            }
            
        }



        /// <summary>
        /// Compares Android deployment server priority sections. The Priorities collection is their
        /// only setting.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidDeploymentServerPrioritySectionComparer : DeviceConfigurationComparer.BaseComparer
        {
            
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.Android.DeploymentServerPrioritySection item = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.DeploymentServerPrioritySection;
                Dratavo.MobiControl.DeviceConfiguration.Model.Android.DeploymentServerPrioritySection item2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.DeploymentServerPrioritySection;
                if (object.ReferenceEquals(item, item2))
                {
                    return true;
                }
                if (item == null || item2 == null)
                {
                    return false;
                }
                // Priorities passes false as the third CompareEnumerables argument, like WebClips
                // and Profiles. Keep the flag unchanged unless the intended meaning of equality
                // for this list changes.
                return DeviceConfigurationComparer.ComparePrimitives(item.DeviceFamily, item2.DeviceFamily) && DeviceConfigurationComparer.CompareEnumerables(item.Priorities, item2.Priorities, false) && DeviceConfigurationComparer.ComparePrimitives(item.Id, item2.Id) && DeviceConfigurationComparer.ComparePrimitives(item.IsEnabled, item2.IsEnabled) && DeviceConfigurationComparer.ComparePrimitives(item.LastUpdate, item2.LastUpdate) && DeviceConfigurationComparer.ComparePrimitives(item.OriginLogicalId, item2.OriginLogicalId) && DeviceConfigurationComparer.ComparePrimitives(item.ContainerId, item2.ContainerId) && DeviceConfigurationComparer.ComparePrimitives(item.IsNativeMdmPayload, item2.IsNativeMdmPayload);
            }
            
        }



        /// <summary>
        /// Compares Android Exchange ActiveSync sections with the longest chain in the file:
        /// twenty-one checks, all through ComparePrimitives, with no collection or complex members.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidExchangeActiveSyncSectionComparer : DeviceConfigurationComparer.BaseComparer
        {
            
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.Android.ExchangeActiveSyncSection item = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.ExchangeActiveSyncSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.Android.ExchangeActiveSyncSection item2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.ExchangeActiveSyncSection;
                // The same-reference shortcut matters most here, because it skips all twenty-one
                // property reads for an instance compared with itself.
                if (object.ReferenceEquals(item, item2))
                {
                    return true;
                }
                if (item == null || item2 == null)
                {
                    return false;
                }
                // Account identity and credentials come first: Domain, Server, User,
                // UserNameFormat, Password and Email. Sync and size limits, LicenseKey and
                // UserSpecifiedName follow. A differing Password alone makes the sections unequal,
                // and a differing Domain returns false before any later property is read.
                return DeviceConfigurationComparer.ComparePrimitives(item.Domain, item2.Domain) && DeviceConfigurationComparer.ComparePrimitives(item.Server, item2.Server) && DeviceConfigurationComparer.ComparePrimitives(item.User, item2.User) && DeviceConfigurationComparer.ComparePrimitives(item.UserNameFormat, item2.UserNameFormat) && DeviceConfigurationComparer.ComparePrimitives(item.Password, item2.Password) && DeviceConfigurationComparer.ComparePrimitives(item.Email, item2.Email) && DeviceConfigurationComparer.ComparePrimitives(item.FileAttachmentSize, item2.FileAttachmentSize) && DeviceConfigurationComparer.ComparePrimitives(item.SyncRoaming, item2.SyncRoaming) && DeviceConfigurationComparer.ComparePrimitives(item.CalendarSyncThePast, item2.CalendarSyncThePast) && DeviceConfigurationComparer.ComparePrimitives(item.EmailSyncThePast, item2.EmailSyncThePast) && DeviceConfigurationComparer.ComparePrimitives(item.EmailSize, item2.EmailSize) && DeviceConfigurationComparer.ComparePrimitives(item.HTMLEmailSize, item2.HTMLEmailSize) && DeviceConfigurationComparer.ComparePrimitives(item.LicenseKey, item2.LicenseKey) && DeviceConfigurationComparer.ComparePrimitives(item.DeviceFamily, item2.DeviceFamily) && DeviceConfigurationComparer.ComparePrimitives(item.UserSpecifiedName, item2.UserSpecifiedName) && DeviceConfigurationComparer.ComparePrimitives(item.Id, item2.Id) && DeviceConfigurationComparer.ComparePrimitives(item.IsEnabled, item2.IsEnabled) && DeviceConfigurationComparer.ComparePrimitives(item.LastUpdate, item2.LastUpdate) && DeviceConfigurationComparer.ComparePrimitives(item.OriginLogicalId, item2.OriginLogicalId) && DeviceConfigurationComparer.ComparePrimitives(item.ContainerId, item2.ContainerId) && DeviceConfigurationComparer.ComparePrimitives(item.IsNativeMdmPayload, item2.IsNativeMdmPayload);
            }
            
        }



        /// <summary>
        /// Compares Android lockdown sections. This is the only chain in the file that uses all
        /// three helpers apart from the authentication comparer.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidLockdownSectionComparer : DeviceConfigurationComparer.BaseComparer
        {
            
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.Android.LockdownSection item = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.LockdownSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.Android.LockdownSection item2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.LockdownSection;
                if (object.ReferenceEquals(item, item2))
                {
                    return true;
                }
                if (item == null || item2 == null)
                {
                    return false;
                }
                // SpeedControls goes through CompareComplex, Controls goes through
                // CompareEnumerables with the false flag, and the remaining checks are plain
                // values. Enabled and IsEnabled are separate properties, and both are checked.
                return DeviceConfigurationComparer.ComparePrimitives(item.UseApplicationIcon, item2.UseApplicationIcon) && DeviceConfigurationComparer.CompareComplex(item.SpeedControls, item2.SpeedControls) && DeviceConfigurationComparer.ComparePrimitives(item.DisableStatusBarExpansion, item2.DisableStatusBarExpansion) && DeviceConfigurationComparer.ComparePrimitives(item.DeviceFamily, item2.DeviceFamily) && DeviceConfigurationComparer.ComparePrimitives(item.Enabled, item2.Enabled) && DeviceConfigurationComparer.CompareEnumerables(item.Controls, item2.Controls, false) && DeviceConfigurationComparer.ComparePrimitives(item.Id, item2.Id) && DeviceConfigurationComparer.ComparePrimitives(item.IsEnabled, item2.IsEnabled) && DeviceConfigurationComparer.ComparePrimitives(item.LastUpdate, item2.LastUpdate) && DeviceConfigurationComparer.ComparePrimitives(item.OriginLogicalId, item2.OriginLogicalId) && DeviceConfigurationComparer.ComparePrimitives(item.ContainerId, item2.ContainerId) && DeviceConfigurationComparer.ComparePrimitives(item.IsNativeMdmPayload, item2.IsNativeMdmPayload);
            }
            
        }



        /// <summary>
        /// Compares Android out-of-contact sections. The only setting checked is the
        /// OutOfContactEventActions collection.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidOutOfContactSectionComparer : DeviceConfigurationComparer.BaseComparer
        {
            
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.Android.OutOfContactSection item = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.OutOfContactSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.Android.OutOfContactSection item2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.OutOfContactSection;
                if (object.ReferenceEquals(item, item2))
                {
                    return true;
                }
                if (item == null || item2 == null)
                {
                    return false;
                }
                // OutOfContactEventActions passes false as the third CompareEnumerables argument.
                // It is checked right after DeviceFamily and before the shared identity fields.
                return DeviceConfigurationComparer.ComparePrimitives(item.DeviceFamily, item2.DeviceFamily) && DeviceConfigurationComparer.CompareEnumerables(item.OutOfContactEventActions, item2.OutOfContactEventActions, false) && DeviceConfigurationComparer.ComparePrimitives(item.Id, item2.Id) && DeviceConfigurationComparer.ComparePrimitives(item.IsEnabled, item2.IsEnabled) && DeviceConfigurationComparer.ComparePrimitives(item.LastUpdate, item2.LastUpdate) && DeviceConfigurationComparer.ComparePrimitives(item.OriginLogicalId, item2.OriginLogicalId) && DeviceConfigurationComparer.ComparePrimitives(item.ContainerId, item2.ContainerId) && DeviceConfigurationComparer.ComparePrimitives(item.IsNativeMdmPayload, item2.IsNativeMdmPayload);
            }
            
        }



        /// <summary>
        /// Compares Android phone call policy sections. It checks the Policies collection together
        /// with the incoming and outgoing permissions and the notification flags.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidPhoneCallPolicySectionComparer : DeviceConfigurationComparer.BaseComparer
        {
            
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.Android.PhoneCallPolicySection item = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.PhoneCallPolicySection;
                Dratavo.MobiControl.DeviceConfiguration.Model.Android.PhoneCallPolicySection item2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.PhoneCallPolicySection;
                if (object.ReferenceEquals(item, item2))
                {
                    return true;
                }
                if (item == null || item2 == null)
                {
                    return false;
                }
                // Policies passes true as the third CompareEnumerables argument and runs before
                // AllowIncoming, AllowOutgoing, NotifyServer and NotifyUser. A differing policy
                // list therefore returns false without reading any of those flags.
                return DeviceConfigurationComparer.ComparePrimitives(item.DeviceFamily, item2.DeviceFamily) && DeviceConfigurationComparer.CompareEnumerables(item.Policies, item2.Policies, true) && DeviceConfigurationComparer.ComparePrimitives(item.AllowIncoming, item2.AllowIncoming) && DeviceConfigurationComparer.ComparePrimitives(item.AllowOutgoing, item2.AllowOutgoing) && DeviceConfigurationComparer.ComparePrimitives(item.NotifyServer, item2.NotifyServer) && DeviceConfigurationComparer.ComparePrimitives(item.NotifyUser, item2.NotifyUser) && DeviceConfigurationComparer.ComparePrimitives(item.Id, item2.Id) && DeviceConfigurationComparer.ComparePrimitives(item.IsEnabled, item2.IsEnabled) && DeviceConfigurationComparer.ComparePrimitives(item.LastUpdate, item2.LastUpdate) && DeviceConfigurationComparer.ComparePrimitives(item.OriginLogicalId, item2.OriginLogicalId) && DeviceConfigurationComparer.ComparePrimitives(item.ContainerId, item2.ContainerId) && DeviceConfigurationComparer.ComparePrimitives(item.IsNativeMdmPayload, item2.IsNativeMdmPayload);
            }
            
        }



        /// <summary>
        /// Compares Android remote control sections. It checks ConnectionTemplate,
        /// SkinSelectionMode and the Skins collection.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidRemoteControlSectionComparer : DeviceConfigurationComparer.BaseComparer
        {
            
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.Android.RemoteControlSection item = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.RemoteControlSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.Android.RemoteControlSection item2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.RemoteControlSection;
                if (object.ReferenceEquals(item, item2))
                {
                    return true;
                }
                if (item == null || item2 == null)
                {
                    return false;
                }
                // Skins passes true as the third CompareEnumerables argument. SkinSelectionMode is
                // compared before it, so two sections with different selection modes are unequal
                // whatever their skin lists hold.
                return DeviceConfigurationComparer.ComparePrimitives(item.DeviceFamily, item2.DeviceFamily) && DeviceConfigurationComparer.ComparePrimitives(item.ConnectionTemplate, item2.ConnectionTemplate) && DeviceConfigurationComparer.ComparePrimitives(item.SkinSelectionMode, item2.SkinSelectionMode) && DeviceConfigurationComparer.CompareEnumerables(item.Skins, item2.Skins, true) && DeviceConfigurationComparer.ComparePrimitives(item.Id, item2.Id) && DeviceConfigurationComparer.ComparePrimitives(item.IsEnabled, item2.IsEnabled) && DeviceConfigurationComparer.ComparePrimitives(item.LastUpdate, item2.LastUpdate) && DeviceConfigurationComparer.ComparePrimitives(item.OriginLogicalId, item2.OriginLogicalId) && DeviceConfigurationComparer.ComparePrimitives(item.ContainerId, item2.ContainerId) && DeviceConfigurationComparer.ComparePrimitives(item.IsNativeMdmPayload, item2.IsNativeMdmPayload);
            }
            
        }



        /// <summary>
        /// Compares access point name sections from the AndroidSamsung model namespace, whose type
        /// is spelled out in full below.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungAccessPointNameSectionComparer : DeviceConfigurationComparer.BaseComparer
        {
            
            public override bool Compare(object obj1, object obj2)
            {
                // The cast targets the AndroidSamsung AccessPointNameSection, so an object of any
                // other section type becomes null here.
                Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AccessPointNameSection item = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AccessPointNameSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AccessPointNameSection item2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AccessPointNameSection;
                if (object.ReferenceEquals(item, item2))
                {
                    return true;
                }
                if (item == null || item2 == null)
                {
                    return false;
                }
                // This chain starts with the Connections collection, using the false flag, instead
                // of DeviceFamily, so the collection check runs before any scalar.
                // NumberOfAccounts is compared as its own value; nothing here checks it against
                // the contents of Connections.
                return DeviceConfigurationComparer.CompareEnumerables(item.Connections, item2.Connections, false) && DeviceConfigurationComparer.ComparePrimitives(item.NumberOfAccounts, item2.NumberOfAccounts) && DeviceConfigurationComparer.ComparePrimitives(item.UniqueCharacteristic, item2.UniqueCharacteristic) && DeviceConfigurationComparer.ComparePrimitives(item.DeviceFamily, item2.DeviceFamily) && DeviceConfigurationComparer.ComparePrimitives(item.UserSpecifiedName, item2.UserSpecifiedName) && DeviceConfigurationComparer.ComparePrimitives(item.Id, item2.Id) && DeviceConfigurationComparer.ComparePrimitives(item.IsEnabled, item2.IsEnabled) && DeviceConfigurationComparer.ComparePrimitives(item.LastUpdate, item2.LastUpdate) && DeviceConfigurationComparer.ComparePrimitives(item.OriginLogicalId, item2.OriginLogicalId) && DeviceConfigurationComparer.ComparePrimitives(item.ContainerId, item2.ContainerId) && DeviceConfigurationComparer.ComparePrimitives(item.IsNativeMdmPayload, item2.IsNativeMdmPayload);
            }
            
        }



        /// <summary>
        /// Compares AndroidSamsung advanced sections. It uses the same property names as the common
        /// advanced comparer above, but DeviceFamily comes first instead of near the end.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungAdvancedSectionComparer : DeviceConfigurationComparer.BaseComparer
        {
            
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AdvancedSection item = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AdvancedSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AdvancedSection item2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AdvancedSection;
                if (object.ReferenceEquals(item, item2))
                {
                    return true;
                }
                if (item == null || item2 == null)
                {
                    return false;
                }
                // The third argument is false for ConnectionSchedule, the same as in the common
                // advanced comparer. Changing one of the two chains without the other would make
                // the two section types compare by different rules.
                return DeviceConfigurationComparer.ComparePrimitives(item.DeviceFamily, item2.DeviceFamily) && DeviceConfigurationComparer.ComparePrimitives(item.LogEnabled, item2.LogEnabled) && DeviceConfigurationComparer.ComparePrimitives(item.LogMinSize, item2.LogMinSize) && DeviceConfigurationComparer.ComparePrimitives(item.LogMaxSize, item2.LogMaxSize) && DeviceConfigurationComparer.ComparePrimitives(item.ConnectionRetryDelay, item2.ConnectionRetryDelay) && DeviceConfigurationComparer.ComparePrimitives(item.RetryOnVoice, item2.RetryOnVoice) && DeviceConfigurationComparer.ComparePrimitives(item.TryOnGPRS, item2.TryOnGPRS) && DeviceConfigurationComparer.ComparePrimitives(item.ConnectionMode, item2.ConnectionMode) && DeviceConfigurationComparer.CompareEnumerables(item.ConnectionSchedule, item2.ConnectionSchedule, false) && DeviceConfigurationComparer.ComparePrimitives(item.Id, item2.Id) && DeviceConfigurationComparer.ComparePrimitives(item.IsEnabled, item2.IsEnabled) && DeviceConfigurationComparer.ComparePrimitives(item.LastUpdate, item2.LastUpdate) && DeviceConfigurationComparer.ComparePrimitives(item.OriginLogicalId, item2.OriginLogicalId) && DeviceConfigurationComparer.ComparePrimitives(item.ContainerId, item2.ContainerId) && DeviceConfigurationComparer.ComparePrimitives(item.IsNativeMdmPayload, item2.IsNativeMdmPayload);
            }
            
        }


        private partial class DratavoMobiControlDeviceConfigurationModelAndroidSamsungAgentSettingsSectionComparer : DeviceConfigurationComparer.BaseComparer
        {
            /// <summary>
            /// Compares AndroidSamsung agent settings sections. The only setting checked is
            /// PreventUnenrollment, along with DeviceFamily and the shared identity fields.
            /// </summary>
            public override bool Compare(object obj1, object obj2)
            {
                Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AgentSettingsSection item = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AgentSettingsSection;
                Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AgentSettingsSection item2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.AgentSettingsSection;
                // Same-reference and null handling match the other comparers: two nulls, or two
                // objects of another type, return true.
                if (object.ReferenceEquals(item, item2))
                {
                    return true;
                }
                if (item == null || item2 == null)
                {
                    return false;
                }
                // For example, two sections that differ only in PreventUnenrollment return false
                // at the second check, and the identity fields after it are never read.
                return DeviceConfigurationComparer.ComparePrimitives(item.DeviceFamily, item2.DeviceFamily) && DeviceConfigurationComparer.ComparePrimitives(item.PreventUnenrollment, item2.PreventUnenrollment) && DeviceConfigurationComparer.ComparePrimitives(item.Id, item2.Id) && DeviceConfigurationComparer.ComparePrimitives(item.IsEnabled, item2.IsEnabled) && DeviceConfigurationComparer.ComparePrimitives(item.LastUpdate, item2.LastUpdate) && DeviceConfigurationComparer.ComparePrimitives(item.OriginLogicalId, item2.OriginLogicalId) && DeviceConfigurationComparer.ComparePrimitives(item.ContainerId, item2.ContainerId) && DeviceConfigurationComparer.ComparePrimitives(item.IsNativeMdmPayload, item2.IsNativeMdmPayload);
            }
        }
    }
}
