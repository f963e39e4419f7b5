/*
 * Decides, member by member, whether two Android Samsung configuration objects of the same kind
 * hold equal values. Each model type has its own private comparer class, nested in the static
 * DeviceConfigurationComparer. Every comparer overrides BaseComparer.Compare(object, object) and
 * casts both arguments to its own type. It then settles the reference and null cases and chains
 * the inherited ComparePrimitives, CompareEnumerables and CompareComplex helpers with &&, so the
 * first unequal member ends the comparison with false. Every comparer here whose type name ends in
 * Section closes its chain with the same six members: Id, IsEnabled, LastUpdate, OriginLogicalId,
 * ContainerId and IsNativeMdmPayload. Container and ContainerVPNConnection compare only their own
 * few members, and none of these classes declares a field, so each call depends only on its two
 * arguments.
 */
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison
{
    internal static partial class DeviceConfigurationComparer
    {
        /// <summary>
        /// Compares two AppRunControlSection objects, with Profiles as the only collection member
        /// and every other member compared as a single value.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungAppRunControlSectionComparer : BaseComparer
        {
            /// <summary>
            /// Both parameters are typed object so that the comparer can be called through
            /// BaseComparer without knowing the section type; the casts below turn them back into
            /// sections.
            /// </summary>
            public override bool Compare(object obj1, object obj2)
            {
                // The as cast never throws: an argument of any other type, like a null argument,
                // comes out as null here and is then handled by the two checks below.
                var typed1 = obj1 as AppRunControlSection;
                var typed2 = obj2 as AppRunControlSection;

                // This returns true for the same instance passed twice and also when both casts
                // produced null, in which case no member is read at all.
                if (ReferenceEquals(typed1, typed2)) return true;
                // Only one side can be null at this point, and a missing section never matches a
                // present one; this also keeps the member reads below from dereferencing null.
                if (typed1 == null || typed2 == null) return false;

                // && evaluates left to right and stops at the first false. For example, two
                // sections that differ only in Learn (true against false) return false after seven
                // comparisons, without walking Profiles or the shared members. LastUpdate is in
                // the chain, so sections equal in every setting but with different LastUpdate
                // values still compare unequal.
                return ComparePrimitives(typed1.DeviceFamily, typed2.DeviceFamily)
                    && ComparePrimitives(typed1.IsApplicableToContainerOnly, typed2.IsApplicableToContainerOnly)
                    && ComparePrimitives(typed1.AppControlMode, typed2.AppControlMode)
                    && ComparePrimitives(typed1.NotifyUser, typed2.NotifyUser)
                    && ComparePrimitives(typed1.NotifyServer, typed2.NotifyServer)
                    && ComparePrimitives(typed1.Enabled, typed2.Enabled)
                    && ComparePrimitives(typed1.Learn, typed2.Learn)
                    && CompareEnumerables(typed1.Profiles, typed2.Profiles, false)
                    && ComparePrimitives(typed1.Id, typed2.Id)
                    && ComparePrimitives(typed1.IsEnabled, typed2.IsEnabled)
                    && ComparePrimitives(typed1.LastUpdate, typed2.LastUpdate)
                    && ComparePrimitives(typed1.OriginLogicalId, typed2.OriginLogicalId)
                    && ComparePrimitives(typed1.ContainerId, typed2.ContainerId)
                    && ComparePrimitives(typed1.IsNativeMdmPayload, typed2.IsNativeMdmPayload);
            }
        }

        private partial class DratavoMobiControlDeviceConfigurationModelAndroidSamsungAppRevocationComparer : BaseComparer
        {
        }

        /// <summary>
        /// Compares two AuthenticationSection objects; it is the only comparer here that calls
        /// CompareComplex, which it uses for the IdleTimeout member.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungAuthenticationSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // A non-AuthenticationSection argument becomes null here, so it is treated exactly
                // like a null argument by the checks that follow.
                var typed1 = obj1 as AuthenticationSection;
                var typed2 = obj2 as AuthenticationSection;

                // Same instance or both null counts as equal before any member is read.
                if (ReferenceEquals(typed1, typed2)) return true;
                if (typed1 == null || typed2 == null) return false;

                // Both IdleTimeoutInMinutes and IdleTimeout are checked, each on its own, so a
                // difference in either one makes the result false. Worked case: two sections equal
                // except MinimumPasswordLength 6 against 8 pass the first 13 comparisons and fail
                // on the 14th. The remaining shared members are then never evaluated.
                return ComparePrimitives(typed1.UserPassword, typed2.UserPassword)
                    && ComparePrimitives(typed1.UniquePasswordsBeforeReuse, typed2.UniquePasswordsBeforeReuse)
                    && ComparePrimitives(typed1.MaximumPasswordAge, typed2.MaximumPasswordAge)
                    && ComparePrimitives(typed1.MinimumNonAlphanumericNumber, typed2.MinimumNonAlphanumericNumber)
                    && ComparePrimitives(typed1.CacAuthentication, typed2.CacAuthentication)
                    && ComparePrimitives(typed1.DeviceFamily, typed2.DeviceFamily)
                    && ComparePrimitives(typed1.AdminPassword, typed2.AdminPassword)
                    && ComparePrimitives(typed1.EnforceUserPasswordPolicy, typed2.EnforceUserPasswordPolicy)
                    && ComparePrimitives(typed1.PasswordQuality, typed2.PasswordQuality)
                    && ComparePrimitives(typed1.NotifyUserOfPoorQualityPassword, typed2.NotifyUserOfPoorQualityPassword)
                    && ComparePrimitives(typed1.IdleTimeoutInMinutes, typed2.IdleTimeoutInMinutes)
                    && CompareComplex(typed1.IdleTimeout, typed2.IdleTimeout)
                    && ComparePrimitives(typed1.MaximumFailedAttempts, typed2.MaximumFailedAttempts)
                    && ComparePrimitives(typed1.MinimumPasswordLength, typed2.MinimumPasswordLength)
                    && ComparePrimitives(typed1.Id, typed2.Id)
                    && ComparePrimitives(typed1.IsEnabled, typed2.IsEnabled)
                    && ComparePrimitives(typed1.LastUpdate, typed2.LastUpdate)
                    && ComparePrimitives(typed1.OriginLogicalId, typed2.OriginLogicalId)
                    && ComparePrimitives(typed1.ContainerId, typed2.ContainerId)
                    && ComparePrimitives(typed1.IsNativeMdmPayload, typed2.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares two BookmarkSection objects, including their WebClips collection.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungBookmarkSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var typed1 = obj1 as BookmarkSection;
                var typed2 = obj2 as BookmarkSection;

                // Same instance or both null (including both arguments being of another type)
                // returns true at once.
                if (ReferenceEquals(typed1, typed2)) return true;
                if (typed1 == null || typed2 == null) return false;

                // NumberOfAccounts is compared as a value of its own, apart from WebClips, so two
                // sections with equal WebClips but different NumberOfAccounts still compare
                // unequal. WebClips is reached only after the four leading values match.
                return ComparePrimitives(typed1.DeviceFamily, typed2.DeviceFamily)
                    && ComparePrimitives(typed1.NumberOfAccounts, typed2.NumberOfAccounts)
                    && ComparePrimitives(typed1.UniqueCharacteristic, typed2.UniqueCharacteristic)
                    && ComparePrimitives(typed1.UserSpecifiedName, typed2.UserSpecifiedName)
                    && CompareEnumerables(typed1.WebClips, typed2.WebClips, false)
                    && ComparePrimitives(typed1.Id, typed2.Id)
                    && ComparePrimitives(typed1.IsEnabled, typed2.IsEnabled)
                    && ComparePrimitives(typed1.LastUpdate, typed2.LastUpdate)
                    && ComparePrimitives(typed1.OriginLogicalId, typed2.OriginLogicalId)
                    && ComparePrimitives(typed1.ContainerId, typed2.ContainerId)
                    && ComparePrimitives(typed1.IsNativeMdmPayload, typed2.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares two AndroidSamsung CertificateSection objects, including three collection
        /// members.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungCertificateSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // The full namespace path pins the cast to the AndroidSamsung CertificateSection,
                // so no same-named type from an imported or enclosing namespace can be picked up.
                var typed1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.CertificateSection;
                var typed2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.CertificateSection;

                // Same instance or both null returns true before any collection is walked.
                if (ReferenceEquals(typed1, typed2)) return true;
                if (typed1 == null || typed2 == null) return false;

                // Applications is passed to CompareEnumerables with false, while CertificateIds
                // and CertificateTemplateIds are passed with true; that flag is the only
                // difference in how the three collections are compared. Changing it on one of them
                // changes the outcome only for that collection.
                return ComparePrimitives(typed1.SignatureId, typed2.SignatureId)
                    && ComparePrimitives(typed1.Notification, typed2.Notification)
                    && ComparePrimitives(typed1.GlobalOcsp, typed2.GlobalOcsp)
                    && ComparePrimitives(typed1.GlobalCrl, typed2.GlobalCrl)
                    && CompareEnumerables(typed1.Applications, typed2.Applications, false)
                    && ComparePrimitives(typed1.Silent, typed2.Silent)
                    && ComparePrimitives(typed1.DeviceFamily, typed2.DeviceFamily)
                    && CompareEnumerables(typed1.CertificateIds, typed2.CertificateIds, true)
                    && CompareEnumerables(typed1.CertificateTemplateIds, typed2.CertificateTemplateIds, true)
                    && ComparePrimitives(typed1.Id, typed2.Id)
                    && ComparePrimitives(typed1.IsEnabled, typed2.IsEnabled)
                    && ComparePrimitives(typed1.LastUpdate, typed2.LastUpdate)
                    && ComparePrimitives(typed1.OriginLogicalId, typed2.OriginLogicalId)
                    && ComparePrimitives(typed1.ContainerId, typed2.ContainerId)
                    && ComparePrimitives(typed1.IsNativeMdmPayload, typed2.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares two ContainerBrowserSection objects; the browser toggles come first, then
        /// DeviceFamily, IsApplicableToContainerOnly and the shared members.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungContainerBrowserSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var typed1 = obj1 as ContainerBrowserSection;
                var typed2 = obj2 as ContainerBrowserSection;

                // Same instance or both null counts as equal.
                if (ReferenceEquals(typed1, typed2)) return true;
                if (typed1 == null || typed2 == null) return false;

                // Thirteen values are ANDed. Two sections that differ only in Popups fail on the
                // fourth comparison, and the rest of the chain is skipped.
                return ComparePrimitives(typed1.Autofill, typed2.Autofill)
                    && ComparePrimitives(typed1.Cookies, typed2.Cookies)
                    && ComparePrimitives(typed1.JavaScript, typed2.JavaScript)
                    && ComparePrimitives(typed1.Popups, typed2.Popups)
                    && ComparePrimitives(typed1.CacAuthentication, typed2.CacAuthentication)
                    && ComparePrimitives(typed1.DeviceFamily, typed2.DeviceFamily)
                    && ComparePrimitives(typed1.IsApplicableToContainerOnly, typed2.IsApplicableToContainerOnly)
                    && ComparePrimitives(typed1.Id, typed2.Id)
                    && ComparePrimitives(typed1.IsEnabled, typed2.IsEnabled)
                    && ComparePrimitives(typed1.LastUpdate, typed2.LastUpdate)
                    && ComparePrimitives(typed1.OriginLogicalId, typed2.OriginLogicalId)
                    && ComparePrimitives(typed1.ContainerId, typed2.ContainerId)
                    && ComparePrimitives(typed1.IsNativeMdmPayload, typed2.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares two Container objects on ContainerId, Disabled and LicenseType only. This type
        /// has none of the shared section members.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungContainerComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var typed1 = obj1 as Container;
                var typed2 = obj2 as Container;

                // Same instance or both null counts as equal; one null alone gives false on the
                // next line.
                if (ReferenceEquals(typed1, typed2)) return true;
                if (typed1 == null || typed2 == null) return false;

                // ContainerId is checked first. So two containers with the same ContainerId but
                // Disabled true against false get past the first check and fail on the second.
                return ComparePrimitives(typed1.ContainerId, typed2.ContainerId)
                    && ComparePrimitives(typed1.Disabled, typed2.Disabled)
                    && ComparePrimitives(typed1.LicenseType, typed2.LicenseType);
            }
        }

        /// <summary>
        /// Compares two ContainerFeatureControlSection objects: five feature switches, then
        /// DeviceFamily, IsApplicableToContainerOnly and the six shared members.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungContainerFeatureControlSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var typed1 = obj1 as ContainerFeatureControlSection;
                var typed2 = obj2 as ContainerFeatureControlSection;

                // Same instance or both null counts as equal.
                if (ReferenceEquals(typed1, typed2)) return true;
                if (typed1 == null || typed2 == null) return false;

                // Every member here is a single value, so the result is true only when all
                // thirteen ComparePrimitives calls return true.
                return ComparePrimitives(typed1.DisableCamera, typed2.DisableCamera)
                    && ComparePrimitives(typed1.DisableScreenCapture, typed2.DisableScreenCapture)
                    && ComparePrimitives(typed1.DisableShareViaList, typed2.DisableShareViaList)
                    && ComparePrimitives(typed1.UseSecureKeypad, typed2.UseSecureKeypad)
                    && ComparePrimitives(typed1.DisableAccountAddition, typed2.DisableAccountAddition)
                    && ComparePrimitives(typed1.DeviceFamily, typed2.DeviceFamily)
                    && ComparePrimitives(typed1.IsApplicableToContainerOnly, typed2.IsApplicableToContainerOnly)
                    && ComparePrimitives(typed1.Id, typed2.Id)
                    && ComparePrimitives(typed1.IsEnabled, typed2.IsEnabled)
                    && ComparePrimitives(typed1.LastUpdate, typed2.LastUpdate)
                    && ComparePrimitives(typed1.OriginLogicalId, typed2.OriginLogicalId)
                    && ComparePrimitives(typed1.ContainerId, typed2.ContainerId)
                    && ComparePrimitives(typed1.IsNativeMdmPayload, typed2.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares two ContainerPasscodeSection objects. With 21 comparisons it has the longest
        /// chain in this group.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungContainerPasscodeSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var typed1 = obj1 as ContainerPasscodeSection;
                var typed2 = obj2 as ContainerPasscodeSection;

                // Same instance or both null counts as equal.
                if (ReferenceEquals(typed1, typed2)) return true;
                if (typed1 == null || typed2 == null) return false;

                // ForbiddenStrings is the only collection here and is passed with true. It sits
                // twelfth in the chain, so it is walked only when the eleven passcode values
                // before it are all equal.
                return ComparePrimitives(typed1.FailedAttempts, typed2.FailedAttempts)
                    && ComparePrimitives(typed1.Expiration, typed2.Expiration)
                    && ComparePrimitives(typed1.History, typed2.History)
                    && ComparePrimitives(typed1.LockDelay, typed2.LockDelay)
                    && ComparePrimitives(typed1.ComplexChars, typed2.ComplexChars)
                    && ComparePrimitives(typed1.MaxCharOccurrences, typed2.MaxCharOccurrences)
                    && ComparePrimitives(typed1.MaxCharacterSequence, typed2.MaxCharacterSequence)
                    && ComparePrimitives(typed1.MaxNumericSequence, typed2.MaxNumericSequence)
                    && ComparePrimitives(typed1.MinCharacterChange, typed2.MinCharacterChange)
                    && ComparePrimitives(typed1.PasswordChangeTimeout, typed2.PasswordChangeTimeout)
                    && ComparePrimitives(typed1.PasswordVisible, typed2.PasswordVisible)
                    && CompareEnumerables(typed1.ForbiddenStrings, typed2.ForbiddenStrings, true)
                    && ComparePrimitives(typed1.Quality, typed2.Quality)
                    && ComparePrimitives(typed1.DeviceFamily, typed2.DeviceFamily)
                    && ComparePrimitives(typed1.IsApplicableToContainerOnly, typed2.IsApplicableToContainerOnly)
                    && ComparePrimitives(typed1.Id, typed2.Id)
                    && ComparePrimitives(typed1.IsEnabled, typed2.IsEnabled)
                    && ComparePrimitives(typed1.LastUpdate, typed2.LastUpdate)
                    && ComparePrimitives(typed1.OriginLogicalId, typed2.OriginLogicalId)
                    && ComparePrimitives(typed1.ContainerId, typed2.ContainerId)
                    && ComparePrimitives(typed1.IsNativeMdmPayload, typed2.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares two ContainerSection objects, whose Containers collection holds the members
        /// that the Container comparer above looks at.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungContainerSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var typed1 = obj1 as ContainerSection;
                var typed2 = obj2 as ContainerSection;

                // Same instance or both null counts as equal.
                if (ReferenceEquals(typed1, typed2)) return true;
                if (typed1 == null || typed2 == null) return false;

                // Containers comes first, so when the collections are equal they are fully walked
                // before DeviceFamily and the shared members are checked. A mismatch in the
                // collection ends the call without reading any other member.
                return CompareEnumerables(typed1.Containers, typed2.Containers, false)
                    && ComparePrimitives(typed1.DeviceFamily, typed2.DeviceFamily)
                    && ComparePrimitives(typed1.Id, typed2.Id)
                    && ComparePrimitives(typed1.IsEnabled, typed2.IsEnabled)
                    && ComparePrimitives(typed1.LastUpdate, typed2.LastUpdate)
                    && ComparePrimitives(typed1.OriginLogicalId, typed2.OriginLogicalId)
                    && ComparePrimitives(typed1.ContainerId, typed2.ContainerId)
                    && ComparePrimitives(typed1.IsNativeMdmPayload, typed2.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares two ContainerSingleSignOnSection objects, including their Applications
        /// collection.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungContainerSingleSignOnSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var typed1 = obj1 as ContainerSingleSignOnSection;
                var typed2 = obj2 as ContainerSingleSignOnSection;

                // Same instance or both null counts as equal.
                if (ReferenceEquals(typed1, typed2)) return true;
                if (typed1 == null || typed2 == null) return false;

                // Identity values such as CustomerId, CompanyName and LogoFileId come first, so
                // two sections that differ in CustomerId return false on the first comparison.
                // Applications is compared with the false flag.
                return ComparePrimitives(typed1.CustomerId, typed2.CustomerId)
                    && ComparePrimitives(typed1.CompanyName, typed2.CompanyName)
                    && ComparePrimitives(typed1.LogoFileId, typed2.LogoFileId)
                    && ComparePrimitives(typed1.IsGlobal, typed2.IsGlobal)
                    && CompareEnumerables(typed1.Applications, typed2.Applications, false)
                    && ComparePrimitives(typed1.DeviceFamily, typed2.DeviceFamily)
                    && ComparePrimitives(typed1.IsApplicableToContainerOnly, typed2.IsApplicableToContainerOnly)
                    && ComparePrimitives(typed1.Id, typed2.Id)
                    && ComparePrimitives(typed1.IsEnabled, typed2.IsEnabled)
                    && ComparePrimitives(typed1.LastUpdate, typed2.LastUpdate)
                    && ComparePrimitives(typed1.OriginLogicalId, typed2.OriginLogicalId)
                    && ComparePrimitives(typed1.ContainerId, typed2.ContainerId)
                    && ComparePrimitives(typed1.IsNativeMdmPayload, typed2.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares two ContainerVPNConnection objects on Account, IsGlobal and Applications only.
        /// This type carries none of the shared section members.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungContainerVPNConnectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var typed1 = obj1 as ContainerVPNConnection;
                var typed2 = obj2 as ContainerVPNConnection;

                // Same instance or both null counts as equal.
                if (ReferenceEquals(typed1, typed2)) return true;
                if (typed1 == null || typed2 == null) return false;

                // Applications is walked only when Account and IsGlobal already match.
                return ComparePrimitives(typed1.Account, typed2.Account)
                    && ComparePrimitives(typed1.IsGlobal, typed2.IsGlobal)
                    && CompareEnumerables(typed1.Applications, typed2.Applications, false);
            }
        }

        /// <summary>
        /// Compares two ContainerVPNSection objects, with their Connections collection first and
        /// the section values after it.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungContainerVPNSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var typed1 = obj1 as ContainerVPNSection;
                var typed2 = obj2 as ContainerVPNSection;

                // Same instance or both null counts as equal.
                if (ReferenceEquals(typed1, typed2)) return true;
                if (typed1 == null || typed2 == null) return false;

                // NumberOfAccounts and UniqueCharacteristic are compared separately from
                // Connections. Two sections with equal Connections but a different
                // NumberOfAccounts therefore still compare unequal.
                return CompareEnumerables(typed1.Connections, typed2.Connections, false)
                    && ComparePrimitives(typed1.NumberOfAccounts, typed2.NumberOfAccounts)
                    && ComparePrimitives(typed1.UniqueCharacteristic, typed2.UniqueCharacteristic)
                    && ComparePrimitives(typed1.DeviceFamily, typed2.DeviceFamily)
                    && ComparePrimitives(typed1.IsApplicableToContainerOnly, typed2.IsApplicableToContainerOnly)
                    && ComparePrimitives(typed1.Id, typed2.Id)
                    && ComparePrimitives(typed1.IsEnabled, typed2.IsEnabled)
                    && ComparePrimitives(typed1.LastUpdate, typed2.LastUpdate)
                    && ComparePrimitives(typed1.OriginLogicalId, typed2.OriginLogicalId)
                    && ComparePrimitives(typed1.ContainerId, typed2.ContainerId)
                    && ComparePrimitives(typed1.IsNativeMdmPayload, typed2.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares two AndroidSamsung CustomDataSection objects on DeviceFamily, Items and the
        /// shared members.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungCustomDataSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // The full namespace path pins the cast to the AndroidSamsung CustomDataSection
                // type.
                var typed1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.CustomDataSection;
                var typed2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.CustomDataSection;

                // Same instance or both null counts as equal.
                if (ReferenceEquals(typed1, typed2)) return true;
                if (typed1 == null || typed2 == null) return false;

                // Items is passed to CompareEnumerables with true, the same flag the Certificate
                // comparer uses for its id collections, and it is reached only when DeviceFamily
                // matches.
                return ComparePrimitives(typed1.DeviceFamily, typed2.DeviceFamily)
                    && CompareEnumerables(typed1.Items, typed2.Items, true)
                    && ComparePrimitives(typed1.Id, typed2.Id)
                    && ComparePrimitives(typed1.IsEnabled, typed2.IsEnabled)
                    && ComparePrimitives(typed1.LastUpdate, typed2.LastUpdate)
                    && ComparePrimitives(typed1.OriginLogicalId, typed2.OriginLogicalId)
                    && ComparePrimitives(typed1.ContainerId, typed2.ContainerId)
                    && ComparePrimitives(typed1.IsNativeMdmPayload, typed2.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares two AndroidSamsung DeploymentServerPrioritySection objects on DeviceFamily,
        /// Priorities and the shared members.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelAndroidSamsungDeploymentServerPrioritySectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // The full namespace path pins the cast to the AndroidSamsung
                // DeploymentServerPrioritySection type.
                var typed1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.DeploymentServerPrioritySection;
                var typed2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.DeploymentServerPrioritySection;

                // Same instance or both null counts as equal.
                if (ReferenceEquals(typed1, typed2)) return true;
                if (typed1 == null || typed2 == null) return false;

                // Priorities is passed with false. As in every comparer here, one unequal member,
                // including LastUpdate, makes the whole comparison false.
                return ComparePrimitives(typed1.DeviceFamily, typed2.DeviceFamily)
                    && CompareEnumerables(typed1.Priorities, typed2.Priorities, false)
                    && ComparePrimitives(typed1.Id, typed2.Id)
                    && ComparePrimitives(typed1.IsEnabled, typed2.IsEnabled)
                    && ComparePrimitives(typed1.LastUpdate, typed2.LastUpdate)
                    && ComparePrimitives(typed1.OriginLogicalId, typed2.OriginLogicalId)
                    && ComparePrimitives(typed1.ContainerId, typed2.ContainerId)
                    && ComparePrimitives(typed1.IsNativeMdmPayload, typed2.IsNativeMdmPayload);
            }
        }
    }
}
