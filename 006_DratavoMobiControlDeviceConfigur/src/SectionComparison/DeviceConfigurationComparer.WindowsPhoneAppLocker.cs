/*
 * Gives each configuration type listed below its own structural equality check: a nested comparer
 * that takes two objects, casts both to one model type, and compares them member by member. Every
 * Compare follows the same sequence: cast with as, a reference or null short cut, and then a
 * single chain of ComparePrimitives, CompareEnumerables and CompareComplex calls joined by &&.
 * Evaluation stops at the first pair those helpers report as different, so members later in a
 * chain are not examined. Nested values such as rules, conditions and version ranges go through
 * the helpers, which lets the rule and condition comparers below take part in comparing whole
 * sections.
 */
using System;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison
{
    internal static partial class DeviceConfigurationComparer
    {
        /// <summary>
        /// Sections of this kind are equal only when their out-of-contact event actions match and
        /// the shared section members (DeviceFamily, Id, IsEnabled, LastUpdate, OriginLogicalId,
        /// ContainerId, IsNativeMdmPayload) do too.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsDesktopOutOfContactSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // The as cast gives null for a null argument and for an object of any other type,
                // so those two cases are handled alike from here on.
                var x = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsDesktop.OutOfContactSection;
                var y = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsDesktop.OutOfContactSection;

                // Returns true for the same instance passed twice, and also when both casts gave
                // null. That covers two nulls, or two objects that are both not
                // OutOfContactSection.
                if (Object.ReferenceEquals(x, y))
                    return true;

                // Only one side is null at this point, so the pair cannot match; this also keeps
                // the member access below from hitting a null reference.
                if (x == null || y == null)
                    return false;

                // The list of event actions goes to CompareEnumerables with false, so its elements
                // are compared by that helper and not one by one here.
                return ComparePrimitives(x.DeviceFamily, y.DeviceFamily) && CompareEnumerables(x.OutOfContactEventActions, y.OutOfContactEventActions, false) && ComparePrimitives(x.Id, y.Id) && ComparePrimitives(x.IsEnabled, y.IsEnabled) && ComparePrimitives(x.LastUpdate, y.LastUpdate) && ComparePrimitives(x.OriginLogicalId, y.OriginLogicalId) && ComparePrimitives(x.ContainerId, y.ContainerId) && ComparePrimitives(x.IsNativeMdmPayload, y.IsNativeMdmPayload);
            }

            /// <summary>
            /// Declares no fields and does no work, so an instance carries no state of its own
            /// between Compare calls.
            /// </summary>
            public DratavoMobiControlDeviceConfigurationModelWindowsDesktopOutOfContactSectionComparer()
            {
            }
        }

        /// <summary>
        /// Same null handling as the comparer above; compares the connection template, skin
        /// selection mode and skin list before the shared section members.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsDesktopRemoteControlSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var x = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsDesktop.RemoteControlSection;
                var y = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsDesktop.RemoteControlSection;

                if (Object.ReferenceEquals(x, y))
                    return true;

                if (x == null || y == null)
                    return false;

                // Skins is the only collection in this file passed to CompareEnumerables with
                // true; every other CompareEnumerables call here passes false.
                return ComparePrimitives(x.DeviceFamily, y.DeviceFamily) && ComparePrimitives(x.ConnectionTemplate, y.ConnectionTemplate) && ComparePrimitives(x.SkinSelectionMode, y.SkinSelectionMode) && CompareEnumerables(x.Skins, y.Skins, true) && ComparePrimitives(x.Id, y.Id) && ComparePrimitives(x.IsEnabled, y.IsEnabled) && ComparePrimitives(x.LastUpdate, y.LastUpdate) && ComparePrimitives(x.OriginLogicalId, y.OriginLogicalId) && ComparePrimitives(x.ContainerId, y.ContainerId) && ComparePrimitives(x.IsNativeMdmPayload, y.IsNativeMdmPayload);
            }

            public DratavoMobiControlDeviceConfigurationModelWindowsDesktopRemoteControlSectionComparer()
            {
            }
        }

        /// <summary>
        /// Compares time-sync settings, meaning method, mode, time zone, both SNTP servers and both
        /// SNTP intervals, ahead of the shared section members.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsDesktopTimeSyncSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var x = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsDesktop.TimeSyncSection;
                var y = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsDesktop.TimeSyncSection;

                if (Object.ReferenceEquals(x, y))
                    return true;

                if (x == null || y == null)
                    return false;

                // Worked case: two sections that match on everything but SNTPIntervalInMinutes (60
                // against 30) get through the six members before it; if ComparePrimitives reports
                // 60 and 30 as unequal, the result is false and the error interval and shared
                // members are never checked.
                return ComparePrimitives(x.DeviceFamily, y.DeviceFamily) && ComparePrimitives(x.Method, y.Method) && ComparePrimitives(x.Mode, y.Mode) && ComparePrimitives(x.TimeZone, y.TimeZone) && ComparePrimitives(x.PrimarySNTPServer, y.PrimarySNTPServer) && ComparePrimitives(x.SecondarySNTPServer, y.SecondarySNTPServer) && ComparePrimitives(x.SNTPIntervalInMinutes, y.SNTPIntervalInMinutes) && ComparePrimitives(x.SNTPErrorIntervalInMinutes, y.SNTPErrorIntervalInMinutes) && ComparePrimitives(x.Id, y.Id) && ComparePrimitives(x.IsEnabled, y.IsEnabled) && ComparePrimitives(x.LastUpdate, y.LastUpdate) && ComparePrimitives(x.OriginLogicalId, y.OriginLogicalId) && ComparePrimitives(x.ContainerId, y.ContainerId) && ComparePrimitives(x.IsNativeMdmPayload, y.IsNativeMdmPayload);
            }

            public DratavoMobiControlDeviceConfigurationModelWindowsDesktopTimeSyncSectionComparer()
            {
            }
        }

        /// <summary>
        /// Adds the UpdateOnConnect flag and the Entries collection to the usual section members.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsDesktopUpdateScheduleSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var x = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsDesktop.UpdateScheduleSection;
                var y = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsDesktop.UpdateScheduleSection;

                if (Object.ReferenceEquals(x, y))
                    return true;

                if (x == null || y == null)
                    return false;

                // Because LastUpdate is in the chain, two sections with identical schedules but
                // different LastUpdate values are unequal if ComparePrimitives reports those
                // values as different.
                return ComparePrimitives(x.DeviceFamily, y.DeviceFamily) && ComparePrimitives(x.UpdateOnConnect, y.UpdateOnConnect) && CompareEnumerables(x.Entries, y.Entries, false) && ComparePrimitives(x.Id, y.Id) && ComparePrimitives(x.IsEnabled, y.IsEnabled) && ComparePrimitives(x.LastUpdate, y.LastUpdate) && ComparePrimitives(x.OriginLogicalId, y.OriginLogicalId) && ComparePrimitives(x.ContainerId, y.ContainerId) && ComparePrimitives(x.IsNativeMdmPayload, y.IsNativeMdmPayload);
            }

            public DratavoMobiControlDeviceConfigurationModelWindowsDesktopUpdateScheduleSectionComparer()
            {
            }
        }

        /// <summary>
        /// Compares logging, connection retry and connection mode settings plus the connection
        /// schedule collection, followed by the shared section members.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneAdvancedSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var x = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AdvancedSection;
                var y = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AdvancedSection;

                if (Object.ReferenceEquals(x, y))
                    return true;

                if (x == null || y == null)
                    return false;

                // LogMinSize and LogMaxSize are compared as two separate primitives; nothing here
                // checks how they relate to each other, so only equality matters.
                return ComparePrimitives(x.DeviceFamily, y.DeviceFamily) && ComparePrimitives(x.LogEnabled, y.LogEnabled) && ComparePrimitives(x.LogMinSize, y.LogMinSize) && ComparePrimitives(x.LogMaxSize, y.LogMaxSize) && ComparePrimitives(x.ConnectionRetryDelay, y.ConnectionRetryDelay) && ComparePrimitives(x.RetryOnVoice, y.RetryOnVoice) && ComparePrimitives(x.TryOnGPRS, y.TryOnGPRS) && ComparePrimitives(x.ConnectionMode, y.ConnectionMode) && CompareEnumerables(x.ConnectionSchedule, y.ConnectionSchedule, false) && ComparePrimitives(x.Id, y.Id) && ComparePrimitives(x.IsEnabled, y.IsEnabled) && ComparePrimitives(x.LastUpdate, y.LastUpdate) && ComparePrimitives(x.OriginLogicalId, y.OriginLogicalId) && ComparePrimitives(x.ContainerId, y.ContainerId) && ComparePrimitives(x.IsNativeMdmPayload, y.IsNativeMdmPayload);
            }

            public DratavoMobiControlDeviceConfigurationModelWindowsPhoneAdvancedSectionComparer()
            {
            }
        }

        /// <summary>
        /// The member list and its order match the AppLockerSection comparer below exactly, so the
        /// two section types are judged by the same members.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneAppLockerApplicationLaunchRestrictionsSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var x = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.ApplicationLaunchRestrictionsSection;
                var y = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.ApplicationLaunchRestrictionsSection;

                if (Object.ReferenceEquals(x, y))
                    return true;

                if (x == null || y == null)
                    return false;

                // GroupGuid and EnforcementMode are checked before the PolicyRules collection, and
                // UniqueCharacteristic sits between DeviceFamily and the shared section members.
                return ComparePrimitives(x.GroupGuid, y.GroupGuid) && ComparePrimitives(x.EnforcementMode, y.EnforcementMode) && CompareEnumerables(x.PolicyRules, y.PolicyRules, false) && ComparePrimitives(x.DeviceFamily, y.DeviceFamily) && ComparePrimitives(x.UniqueCharacteristic, y.UniqueCharacteristic) && ComparePrimitives(x.Id, y.Id) && ComparePrimitives(x.IsEnabled, y.IsEnabled) && ComparePrimitives(x.LastUpdate, y.LastUpdate) && ComparePrimitives(x.OriginLogicalId, y.OriginLogicalId) && ComparePrimitives(x.ContainerId, y.ContainerId) && ComparePrimitives(x.IsNativeMdmPayload, y.IsNativeMdmPayload);
            }

            public DratavoMobiControlDeviceConfigurationModelWindowsPhoneAppLockerApplicationLaunchRestrictionsSectionComparer()
            {
            }
        }

        /// <summary>
        /// Same structure as the launch-restrictions comparer above, applied to AppLockerSection
        /// instances.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneAppLockerAppLockerSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var x = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.AppLockerSection;
                var y = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.AppLockerSection;

                if (Object.ReferenceEquals(x, y))
                    return true;

                if (x == null || y == null)
                    return false;

                // Arguments of some other type, including an ApplicationLaunchRestrictionsSection,
                // cast to null here, so this comparer does not equate the two section types even
                // though their members match.
                return ComparePrimitives(x.GroupGuid, y.GroupGuid) && ComparePrimitives(x.EnforcementMode, y.EnforcementMode) && CompareEnumerables(x.PolicyRules, y.PolicyRules, false) && ComparePrimitives(x.DeviceFamily, y.DeviceFamily) && ComparePrimitives(x.UniqueCharacteristic, y.UniqueCharacteristic) && ComparePrimitives(x.Id, y.Id) && ComparePrimitives(x.IsEnabled, y.IsEnabled) && ComparePrimitives(x.LastUpdate, y.LastUpdate) && ComparePrimitives(x.OriginLogicalId, y.OriginLogicalId) && ComparePrimitives(x.ContainerId, y.ContainerId) && ComparePrimitives(x.IsNativeMdmPayload, y.IsNativeMdmPayload);
            }

            public DratavoMobiControlDeviceConfigurationModelWindowsPhoneAppLockerAppLockerSectionComparer()
            {
            }
        }

        /// <summary>
        /// Compares a version range by its two bounds only; there are no collection or nested
        /// members.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneAppLockerCommonFileVersionRangeComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var x = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Common.FileVersionRange;
                var y = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Common.FileVersionRange;

                if (Object.ReferenceEquals(x, y))
                    return true;

                if (x == null || y == null)
                    return false;

                // The range is equal when LowSection matches LowSection and HighSection matches
                // HighSection; a swapped pair, such as low and high exchanged, is not treated as
                // equal.
                return ComparePrimitives(x.LowSection, y.LowSection) && ComparePrimitives(x.HighSection, y.HighSection);
            }

            public DratavoMobiControlDeviceConfigurationModelWindowsPhoneAppLockerCommonFileVersionRangeComparer()
            {
            }
        }

        /// <summary>
        /// A hash condition matches when both the hash type and the Data value match.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneAppLockerConditionsFileHashConditionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var x = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Conditions.FileHashCondition;
                var y = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Conditions.FileHashCondition;

                if (Object.ReferenceEquals(x, y))
                    return true;

                if (x == null || y == null)
                    return false;

                // Data goes through ComparePrimitives like the scalar members; how it compares
                // values is left entirely to that helper.
                return ComparePrimitives(x.HashType, y.HashType) && ComparePrimitives(x.Data, y.Data);
            }

            public DratavoMobiControlDeviceConfigurationModelWindowsPhoneAppLockerConditionsFileHashConditionComparer()
            {
            }
        }

        /// <summary>
        /// A path condition has a single member, so the result rests on the null handling and one
        /// ComparePrimitives call.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneAppLockerConditionsFilePathConditionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var x = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Conditions.FilePathCondition;
                var y = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Conditions.FilePathCondition;

                if (Object.ReferenceEquals(x, y))
                    return true;

                if (x == null || y == null)
                    return false;

                // Path is handed to ComparePrimitives as it is; any case or separator rules are
                // whatever that helper applies.
                return ComparePrimitives(x.Path, y.Path);
            }

            public DratavoMobiControlDeviceConfigurationModelWindowsPhoneAppLockerConditionsFilePathConditionComparer()
            {
            }
        }

        /// <summary>
        /// A publisher condition compares three names and then a nested version range.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneAppLockerConditionsFilePublisherConditionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var x = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Conditions.FilePublisherCondition;
                var y = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Conditions.FilePublisherCondition;

                if (Object.ReferenceEquals(x, y))
                    return true;

                if (x == null || y == null)
                    return false;

                // BinaryVersionRange is the only member in this file passed to CompareComplex, so
                // it is compared as a nested object and not as a primitive.
                return ComparePrimitives(x.PublisherName, y.PublisherName) && ComparePrimitives(x.ProductName, y.ProductName) && ComparePrimitives(x.BinaryName, y.BinaryName) && CompareComplex(x.BinaryVersionRange, y.BinaryVersionRange);
            }

            public DratavoMobiControlDeviceConfigurationModelWindowsPhoneAppLockerConditionsFilePublisherConditionComparer()
            {
            }
        }

        /// <summary>
        /// Compares the rule set for one package type across its three rule collections, in the
        /// order publisher, path, then hash.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneAppLockerRulesAppLockerRulesComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var x = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Rules.AppLockerRules;
                var y = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Rules.AppLockerRules;

                if (Object.ReferenceEquals(x, y))
                    return true;

                if (x == null || y == null)
                    return false;

                // PackageType is checked first; if it differs, none of the three rule lists is
                // compared.
                return ComparePrimitives(x.PackageType, y.PackageType) && CompareEnumerables(x.FilePublisherRules, y.FilePublisherRules, false) && CompareEnumerables(x.FilePathRules, y.FilePathRules, false) && CompareEnumerables(x.FileHashRules, y.FileHashRules, false);
            }

            public DratavoMobiControlDeviceConfigurationModelWindowsPhoneAppLockerRulesAppLockerRulesComparer()
            {
            }
        }

        /// <summary>
        /// A hash rule has only its Conditions collection and three descriptive members; unlike the
        /// path and publisher rules, it has no exception lists.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneAppLockerRulesFileHashRuleComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var x = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Rules.FileHashRule;
                var y = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Rules.FileHashRule;

                if (Object.ReferenceEquals(x, y))
                    return true;

                if (x == null || y == null)
                    return false;

                // Name, Description and UserOrGroupSid all count toward equality, so rules with
                // the same conditions but a different name or description are unequal.
                return CompareEnumerables(x.Conditions, y.Conditions, false) && ComparePrimitives(x.Name, y.Name) && ComparePrimitives(x.Description, y.Description) && ComparePrimitives(x.UserOrGroupSid, y.UserOrGroupSid);
            }

            public DratavoMobiControlDeviceConfigurationModelWindowsPhoneAppLockerRulesFileHashRuleComparer()
            {
            }
        }

        /// <summary>
        /// A path rule compares its conditions and all three exception collections, for publishers,
        /// paths and hashes, and then the descriptive members.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneAppLockerRulesFilePathRuleComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var x = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Rules.FilePathRule;
                var y = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Rules.FilePathRule;

                if (Object.ReferenceEquals(x, y))
                    return true;

                if (x == null || y == null)
                    return false;

                // The four collections are compared first, each by CompareEnumerables with false;
                // the first one found to differ ends evaluation before any name or SID check.
                return CompareEnumerables(x.Conditions, y.Conditions, false) && CompareEnumerables(x.PublisherExceptions, y.PublisherExceptions, false) && CompareEnumerables(x.PathExceptions, y.PathExceptions, false) && CompareEnumerables(x.HashExceptions, y.HashExceptions, false) && ComparePrimitives(x.Name, y.Name) && ComparePrimitives(x.Description, y.Description) && ComparePrimitives(x.UserOrGroupSid, y.UserOrGroupSid);
            }

            public DratavoMobiControlDeviceConfigurationModelWindowsPhoneAppLockerRulesFilePathRuleComparer()
            {
            }
        }

        /// <summary>
        /// The member list and its order are the same as in the path-rule comparer; only the target
        /// type of the cast differs.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneAppLockerRulesFilePublisherRuleComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var x = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Rules.FilePublisherRule;
                var y = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Rules.FilePublisherRule;

                if (Object.ReferenceEquals(x, y))
                    return true;

                if (x == null || y == null)
                    return false;

                // Because of the type-specific cast, a FilePathRule passed here becomes null and
                // is never equal to a FilePublisherRule with the same members.
                return CompareEnumerables(x.Conditions, y.Conditions, false) && CompareEnumerables(x.PublisherExceptions, y.PublisherExceptions, false) && CompareEnumerables(x.PathExceptions, y.PathExceptions, false) && CompareEnumerables(x.HashExceptions, y.HashExceptions, false) && ComparePrimitives(x.Name, y.Name) && ComparePrimitives(x.Description, y.Description) && ComparePrimitives(x.UserOrGroupSid, y.UserOrGroupSid);
            }

            public DratavoMobiControlDeviceConfigurationModelWindowsPhoneAppLockerRulesFilePublisherRuleComparer()
            {
            }
        }

        /// <summary>
        /// Compares the run-control mode, the notification and learning flags and the Profiles
        /// collection, followed by the shared section members.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneAppRunControlSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var x = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppRunControlSection;
                var y = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppRunControlSection;

                if (Object.ReferenceEquals(x, y))
                    return true;

                if (x == null || y == null)
                    return false;

                // Enabled and IsEnabled are compared as two separate members, so a pair that
                // agrees on one but differs on the other is unequal.
                return ComparePrimitives(x.DeviceFamily, y.DeviceFamily) && ComparePrimitives(x.AppControlMode, y.AppControlMode) && ComparePrimitives(x.NotifyUser, y.NotifyUser) && ComparePrimitives(x.NotifyServer, y.NotifyServer) && ComparePrimitives(x.Enabled, y.Enabled) && ComparePrimitives(x.Learn, y.Learn) && CompareEnumerables(x.Profiles, y.Profiles, false) && ComparePrimitives(x.Id, y.Id) && ComparePrimitives(x.IsEnabled, y.IsEnabled) && ComparePrimitives(x.LastUpdate, y.LastUpdate) && ComparePrimitives(x.OriginLogicalId, y.OriginLogicalId) && ComparePrimitives(x.ContainerId, y.ContainerId) && ComparePrimitives(x.IsNativeMdmPayload, y.IsNativeMdmPayload);
            }

            public DratavoMobiControlDeviceConfigurationModelWindowsPhoneAppRunControlSectionComparer()
            {
            }
        }

        /// <summary>
        /// Compares passcode settings (simple passcode, alphanumeric rule, failed-attempt limit,
        /// length, complexity and idle timeout) and then the shared section members.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelWindowsPhoneAuthenticationDesktopSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var x = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AuthenticationDesktopSection;
                var y = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AuthenticationDesktopSection;

                if (Object.ReferenceEquals(x, y))
                    return true;

                if (x == null || y == null)
                    return false;

                // Unlike the other section comparers here, DeviceFamily comes after the passcode
                // members, so evaluation reaches the passcode checks first; the result is the same
                // for either order.
                return ComparePrimitives(x.DevicePasswordEnabled, y.DevicePasswordEnabled) && ComparePrimitives(x.AllowSimplePasscode, y.AllowSimplePasscode) && ComparePrimitives(x.RequireAlphanumericValue, y.RequireAlphanumericValue) && ComparePrimitives(x.MaximumFailedAttempts, y.MaximumFailedAttempts) && ComparePrimitives(x.MinimumPasscodeLength, y.MinimumPasscodeLength) && ComparePrimitives(x.MinimumComplexCharacters, y.MinimumComplexCharacters) && ComparePrimitives(x.IdleTimeoutInMinutes, y.IdleTimeoutInMinutes) && ComparePrimitives(x.DeviceFamily, y.DeviceFamily) && ComparePrimitives(x.Id, y.Id) && ComparePrimitives(x.IsEnabled, y.IsEnabled) && ComparePrimitives(x.LastUpdate, y.LastUpdate) && ComparePrimitives(x.OriginLogicalId, y.OriginLogicalId) && ComparePrimitives(x.ContainerId, y.ContainerId) && ComparePrimitives(x.IsNativeMdmPayload, y.IsNativeMdmPayload);
            }

            /// <summary>
            /// Takes no arguments and does nothing, as with every comparer here.
            /// </summary>
            public DratavoMobiControlDeviceConfigurationModelWindowsPhoneAuthenticationDesktopSectionComparer()
            {
            }
        }
    }
}
