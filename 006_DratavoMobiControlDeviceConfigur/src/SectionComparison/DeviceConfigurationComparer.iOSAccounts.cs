/*
 * Decides field-by-field equality for iOS device-configuration objects: calendar and contacts
 * accounts and sections, certificate, custom-profile, deployment-server-priority, domains, email,
 * enterprise wireless and Exchange ActiveSync data. Each nested comparer overrides
 * BaseComparer.Compare, takes two untyped objects, casts both to its own model type, settles the
 * identity and null cases, then joins per-property checks with && so the first differing property
 * ends the walk. Scalar properties go through the inherited ComparePrimitives and collection
 * properties through the inherited CompareEnumerables.
 */
using System.CodeDom.Compiler;
using Dratavo.Integration.Apple.Protocol;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison
{
    static internal partial class DeviceConfigurationComparer
    {
        /// <summary>
        /// Two accounts are equal when all seven connection fields match, Password included. No Id
        /// or timestamp field is in the list, so only the settings decide the result, not which
        /// stored record the accounts came from.
        /// </summary>
        class DratavoMobiControlDeviceConfigurationModeliOSCalendarAccountComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // The as-cast turns an argument of any other type into null instead of throwing,
                // so a wrong type is handled by the null checks below.
                var objCastedTo1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.CalendarAccount;
                var objCastedTo2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.CalendarAccount;
                
                // The same instance, or null on both sides, gives true at once. Because of the
                // as-casts, two arguments that are both not a CalendarAccount, such as two
                // strings, also arrive here as two nulls and return true.
                if (object.ReferenceEquals(objCastedTo1, objCastedTo2))
                {
                    return true;
                }

                // At this point exactly one side is null or of another type, since the both-null
                // case has already returned; a present value never equals a missing one.
                if (null == objCastedTo1 || null == objCastedTo2)
                {
                    return false;
                }

                // Checks run left to right and stop at the first false, so with Description "A"
                // against "B" none of the later six getters, Password among them, is read.
                return 
			ComparePrimitives(objCastedTo1.Description, objCastedTo2.Description) &&
			ComparePrimitives(objCastedTo1.HostName, objCastedTo2.HostName) &&
			ComparePrimitives(objCastedTo1.Port, objCastedTo2.Port) &&
			ComparePrimitives(objCastedTo1.PrincipalUrl, objCastedTo2.PrincipalUrl) &&
			ComparePrimitives(objCastedTo1.UserName, objCastedTo2.UserName) &&
			ComparePrimitives(objCastedTo1.Password, objCastedTo2.Password) &&
			ComparePrimitives(objCastedTo1.UseSSL, objCastedTo2.UseSSL);
            }
        }

        /// <summary>
        /// Section comparer whose result depends on bookkeeping as well as content: Id, LastUpdate,
        /// OriginLogicalId and ContainerId take part, so two sections holding identical accounts
        /// but with different Id values compare unequal.
        /// </summary>
        class DratavoMobiControlDeviceConfigurationModeliOSCalendarSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // A CalendarAccount or any other non-section object passed here becomes null and
                // goes through the same null handling as in the account comparer.
                var objCastedTo1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.CalendarSection;
                var objCastedTo2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.CalendarSection;
                
                if (object.ReferenceEquals(objCastedTo1, objCastedTo2))
                {
                    return true;
                }

                if (null == objCastedTo1 || null == objCastedTo2)
                {
                    return false;
                }

                // Accounts comes first and is passed false as the third argument. The stored count
                // is compared separately, so two sections with equal Accounts lists but different
                // NumberOfAccounts values are unequal.
                return 
			CompareEnumerables(objCastedTo1.Accounts, objCastedTo2.Accounts, false) &&
			ComparePrimitives(objCastedTo1.NumberOfAccounts, objCastedTo2.NumberOfAccounts) &&
			ComparePrimitives(objCastedTo1.UniqueCharacteristic, objCastedTo2.UniqueCharacteristic) &&
			ComparePrimitives(objCastedTo1.DeviceFamily, objCastedTo2.DeviceFamily) &&
			ComparePrimitives(objCastedTo1.IsNativeMdmPayload, objCastedTo2.IsNativeMdmPayload) &&
			ComparePrimitives(objCastedTo1.UserSpecifiedName, objCastedTo2.UserSpecifiedName) &&
			ComparePrimitives(objCastedTo1.Id, objCastedTo2.Id) &&
			ComparePrimitives(objCastedTo1.IsEnabled, objCastedTo2.IsEnabled) &&
			ComparePrimitives(objCastedTo1.LastUpdate, objCastedTo2.LastUpdate) &&
			ComparePrimitives(objCastedTo1.OriginLogicalId, objCastedTo2.OriginLogicalId) &&
			ComparePrimitives(objCastedTo1.ContainerId, objCastedTo2.ContainerId);
            }
        }

        /// <summary>
        /// This section has no account list; two id collections decide the comparison together with
        /// the shared section fields.
        /// </summary>
        class DratavoMobiControlDeviceConfigurationModeliOSCertificateSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var objCastedTo1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.CertificateSection;
                var objCastedTo2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.CertificateSection;
                
                if (object.ReferenceEquals(objCastedTo1, objCastedTo2))
                {
                    return true;
                }

                if (null == objCastedTo1 || null == objCastedTo2)
                {
                    return false;
                }

                // Both certificate id lists are passed true, the same flag that the domain lists
                // and the trusted-certificate lists get, while the account, profile and priority
                // lists get false; what the flag changes is decided inside BaseComparer.
                return 
			ComparePrimitives(objCastedTo1.DeviceFamily, objCastedTo2.DeviceFamily) &&
			ComparePrimitives(objCastedTo1.IsNativeMdmPayload, objCastedTo2.IsNativeMdmPayload) &&
			CompareEnumerables(objCastedTo1.CertificateIds, objCastedTo2.CertificateIds, true) &&
			CompareEnumerables(objCastedTo1.CertificateTemplateIds, objCastedTo2.CertificateTemplateIds, true) &&
			ComparePrimitives(objCastedTo1.Id, objCastedTo2.Id) &&
			ComparePrimitives(objCastedTo1.IsEnabled, objCastedTo2.IsEnabled) &&
			ComparePrimitives(objCastedTo1.LastUpdate, objCastedTo2.LastUpdate) &&
			ComparePrimitives(objCastedTo1.OriginLogicalId, objCastedTo2.OriginLogicalId) &&
			ComparePrimitives(objCastedTo1.ContainerId, objCastedTo2.ContainerId);
            }
        }

        /// <summary>
        /// Compares the same seven fields, in the same order, as the calendar account comparer, but
        /// against ContactsAccount. A CalendarAccount passed here casts to null, so one contacts
        /// account and one calendar account never compare equal.
        /// </summary>
        class DratavoMobiControlDeviceConfigurationModeliOSContactsAccountComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var objCastedTo1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.ContactsAccount;
                var objCastedTo2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.ContactsAccount;
                
                if (object.ReferenceEquals(objCastedTo1, objCastedTo2))
                {
                    return true;
                }

                if (null == objCastedTo1 || null == objCastedTo2)
                {
                    return false;
                }

                return 
			ComparePrimitives(objCastedTo1.Description, objCastedTo2.Description) &&
			ComparePrimitives(objCastedTo1.HostName, objCastedTo2.HostName) &&
			ComparePrimitives(objCastedTo1.Port, objCastedTo2.Port) &&
			ComparePrimitives(objCastedTo1.PrincipalUrl, objCastedTo2.PrincipalUrl) &&
			ComparePrimitives(objCastedTo1.UserName, objCastedTo2.UserName) &&
			ComparePrimitives(objCastedTo1.Password, objCastedTo2.Password) &&
			ComparePrimitives(objCastedTo1.UseSSL, objCastedTo2.UseSSL);
            }
        }

        /// <summary>
        /// Runs the same eleven checks as the calendar section comparer, in the same order, so the
        /// two stay in step only when they are edited together.
        /// </summary>
        class DratavoMobiControlDeviceConfigurationModeliOSContactsSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var objCastedTo1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.ContactsSection;
                var objCastedTo2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.ContactsSection;
                
                if (object.ReferenceEquals(objCastedTo1, objCastedTo2))
                {
                    return true;
                }

                if (null == objCastedTo1 || null == objCastedTo2)
                {
                    return false;
                }

                // UniqueCharacteristic and UserSpecifiedName are compared as plain values, so a
                // renamed section is unequal even when its accounts match.
                return 
			CompareEnumerables(objCastedTo1.Accounts, objCastedTo2.Accounts, false) &&
			ComparePrimitives(objCastedTo1.NumberOfAccounts, objCastedTo2.NumberOfAccounts) &&
			ComparePrimitives(objCastedTo1.UniqueCharacteristic, objCastedTo2.UniqueCharacteristic) &&
			ComparePrimitives(objCastedTo1.DeviceFamily, objCastedTo2.DeviceFamily) &&
			ComparePrimitives(objCastedTo1.IsNativeMdmPayload, objCastedTo2.IsNativeMdmPayload) &&
			ComparePrimitives(objCastedTo1.UserSpecifiedName, objCastedTo2.UserSpecifiedName) &&
			ComparePrimitives(objCastedTo1.Id, objCastedTo2.Id) &&
			ComparePrimitives(objCastedTo1.IsEnabled, objCastedTo2.IsEnabled) &&
			ComparePrimitives(objCastedTo1.LastUpdate, objCastedTo2.LastUpdate) &&
			ComparePrimitives(objCastedTo1.OriginLogicalId, objCastedTo2.OriginLogicalId) &&
			ComparePrimitives(objCastedTo1.ContainerId, objCastedTo2.ContainerId);
            }
        }

        /// <summary>
        /// Equality rests on Payload alone; no other property of a CustomProfile affects the
        /// result.
        /// </summary>
        class DratavoMobiControlDeviceConfigurationModeliOSCustomProfileComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var objCastedTo1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.CustomProfile;
                var objCastedTo2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.CustomProfile;
                
                if (object.ReferenceEquals(objCastedTo1, objCastedTo2))
                {
                    return true;
                }

                if (null == objCastedTo1 || null == objCastedTo2)
                {
                    return false;
                }

                return 
			ComparePrimitives(objCastedTo1.Payload, objCastedTo2.Payload);
            }
        }

        /// <summary>
        /// Mirrors the account sections but compares a Profiles list in place of Accounts; it still
        /// checks NumberOfAccounts.
        /// </summary>
        class DratavoMobiControlDeviceConfigurationModeliOSCustomProfileSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var objCastedTo1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.CustomProfileSection;
                var objCastedTo2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.CustomProfileSection;
                
                if (object.ReferenceEquals(objCastedTo1, objCastedTo2))
                {
                    return true;
                }

                if (null == objCastedTo1 || null == objCastedTo2)
                {
                    return false;
                }

                // Profiles is passed false, like the account lists, and is checked before any
                // scalar field, so a differing profile list ends the comparison before Id or
                // LastUpdate is read.
                return 
			CompareEnumerables(objCastedTo1.Profiles, objCastedTo2.Profiles, false) &&
			ComparePrimitives(objCastedTo1.NumberOfAccounts, objCastedTo2.NumberOfAccounts) &&
			ComparePrimitives(objCastedTo1.UniqueCharacteristic, objCastedTo2.UniqueCharacteristic) &&
			ComparePrimitives(objCastedTo1.DeviceFamily, objCastedTo2.DeviceFamily) &&
			ComparePrimitives(objCastedTo1.IsNativeMdmPayload, objCastedTo2.IsNativeMdmPayload) &&
			ComparePrimitives(objCastedTo1.UserSpecifiedName, objCastedTo2.UserSpecifiedName) &&
			ComparePrimitives(objCastedTo1.Id, objCastedTo2.Id) &&
			ComparePrimitives(objCastedTo1.IsEnabled, objCastedTo2.IsEnabled) &&
			ComparePrimitives(objCastedTo1.LastUpdate, objCastedTo2.LastUpdate) &&
			ComparePrimitives(objCastedTo1.OriginLogicalId, objCastedTo2.OriginLogicalId) &&
			ComparePrimitives(objCastedTo1.ContainerId, objCastedTo2.ContainerId);
            }
        }

        /// <summary>
        /// Carries no name, count or UniqueCharacteristic; DeviceFamily, the Priorities list and
        /// the bookkeeping fields decide equality.
        /// </summary>
        class DratavoMobiControlDeviceConfigurationModeliOSDeploymentServerPrioritySectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var objCastedTo1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.DeploymentServerPrioritySection;
                var objCastedTo2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.DeploymentServerPrioritySection;
                
                if (object.ReferenceEquals(objCastedTo1, objCastedTo2))
                {
                    return true;
                }

                if (null == objCastedTo1 || null == objCastedTo2)
                {
                    return false;
                }

                // Priorities is passed false. IsNativeMdmPayload is checked last here rather than
                // early; because && stops at the first false, the order decides which later
                // properties are read after a mismatch.
                return 
			ComparePrimitives(objCastedTo1.DeviceFamily, objCastedTo2.DeviceFamily) &&
			CompareEnumerables(objCastedTo1.Priorities, objCastedTo2.Priorities, false) &&
			ComparePrimitives(objCastedTo1.Id, objCastedTo2.Id) &&
			ComparePrimitives(objCastedTo1.IsEnabled, objCastedTo2.IsEnabled) &&
			ComparePrimitives(objCastedTo1.LastUpdate, objCastedTo2.LastUpdate) &&
			ComparePrimitives(objCastedTo1.OriginLogicalId, objCastedTo2.OriginLogicalId) &&
			ComparePrimitives(objCastedTo1.ContainerId, objCastedTo2.ContainerId) &&
			ComparePrimitives(objCastedTo1.IsNativeMdmPayload, objCastedTo2.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Two list properties, EmailDomains and WebDomains, are compared together with the shared
        /// section fields; there is no name or count field here.
        /// </summary>
        class DratavoMobiControlDeviceConfigurationModeliOSDomainsSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var objCastedTo1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.DomainsSection;
                var objCastedTo2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.DomainsSection;
                
                if (object.ReferenceEquals(objCastedTo1, objCastedTo2))
                {
                    return true;
                }

                if (null == objCastedTo1 || null == objCastedTo2)
                {
                    return false;
                }

                // The domain lists are compared before DeviceFamily, so two sections that differ
                // in both the domains and the device family stop on the domains.
                return 
			CompareEnumerables(objCastedTo1.EmailDomains, objCastedTo2.EmailDomains, true) &&
			CompareEnumerables(objCastedTo1.WebDomains, objCastedTo2.WebDomains, true) &&
			ComparePrimitives(objCastedTo1.DeviceFamily, objCastedTo2.DeviceFamily) &&
			ComparePrimitives(objCastedTo1.IsNativeMdmPayload, objCastedTo2.IsNativeMdmPayload) &&
			ComparePrimitives(objCastedTo1.Id, objCastedTo2.Id) &&
			ComparePrimitives(objCastedTo1.IsEnabled, objCastedTo2.IsEnabled) &&
			ComparePrimitives(objCastedTo1.LastUpdate, objCastedTo2.LastUpdate) &&
			ComparePrimitives(objCastedTo1.OriginLogicalId, objCastedTo2.OriginLogicalId) &&
			ComparePrimitives(objCastedTo1.ContainerId, objCastedTo2.ContainerId);
            }
        }

        /// <summary>
        /// Uses the same field set as the calendar and contacts sections, but Accounts is compared
        /// in the middle, after UserSpecifiedName.
        /// </summary>
        class DratavoMobiControlDeviceConfigurationModeliOSEmailSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var objCastedTo1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.EmailSection;
                var objCastedTo2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.EmailSection;
                
                if (object.ReferenceEquals(objCastedTo1, objCastedTo2))
                {
                    return true;
                }

                if (null == objCastedTo1 || null == objCastedTo2)
                {
                    return false;
                }

                // Scalar fields run first here, so for two sections that differ only in
                // NumberOfAccounts, say 1 against 2, the Accounts list is never passed to
                // CompareEnumerables.
                return 
			ComparePrimitives(objCastedTo1.NumberOfAccounts, objCastedTo2.NumberOfAccounts) &&
			ComparePrimitives(objCastedTo1.UniqueCharacteristic, objCastedTo2.UniqueCharacteristic) &&
			ComparePrimitives(objCastedTo1.DeviceFamily, objCastedTo2.DeviceFamily) &&
			ComparePrimitives(objCastedTo1.IsNativeMdmPayload, objCastedTo2.IsNativeMdmPayload) &&
			ComparePrimitives(objCastedTo1.UserSpecifiedName, objCastedTo2.UserSpecifiedName) &&
			CompareEnumerables(objCastedTo1.Accounts, objCastedTo2.Accounts, false) &&
			ComparePrimitives(objCastedTo1.Id, objCastedTo2.Id) &&
			ComparePrimitives(objCastedTo1.IsEnabled, objCastedTo2.IsEnabled) &&
			ComparePrimitives(objCastedTo1.LastUpdate, objCastedTo2.LastUpdate) &&
			ComparePrimitives(objCastedTo1.OriginLogicalId, objCastedTo2.OriginLogicalId) &&
			ComparePrimitives(objCastedTo1.ContainerId, objCastedTo2.ContainerId);
            }
        }

        /// <summary>
        /// A settings object rather than a section: none of Id, IsEnabled, LastUpdate,
        /// OriginLogicalId or ContainerId takes part, so equality depends only on the fourteen
        /// listed settings.
        /// </summary>
        class DratavoMobiControlDeviceConfigurationModeliOSEnterpriseWirelessSettingsComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var objCastedTo1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.EnterpriseWirelessSettings;
                var objCastedTo2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.EnterpriseWirelessSettings;
                
                if (object.ReferenceEquals(objCastedTo1, objCastedTo2))
                {
                    return true;
                }

                if (null == objCastedTo1 || null == objCastedTo2)
                {
                    return false;
                }

                // Protocols goes through ComparePrimitives and is compared as a single value.
                // Password is compared even when UsePerConnectionPassword is set on both sides,
                // and the two trusted-certificate lists take true as their third argument.
                return 
			ComparePrimitives(objCastedTo1.Protocols, objCastedTo2.Protocols) &&
			ComparePrimitives(objCastedTo1.UserNameFormat, objCastedTo2.UserNameFormat) &&
			ComparePrimitives(objCastedTo1.PACMode, objCastedTo2.PACMode) &&
			ComparePrimitives(objCastedTo1.InnerIdentityMode, objCastedTo2.InnerIdentityMode) &&
			ComparePrimitives(objCastedTo1.Domain, objCastedTo2.Domain) &&
			ComparePrimitives(objCastedTo1.UserName, objCastedTo2.UserName) &&
			ComparePrimitives(objCastedTo1.UsePerConnectionPassword, objCastedTo2.UsePerConnectionPassword) &&
			ComparePrimitives(objCastedTo1.Password, objCastedTo2.Password) &&
			ComparePrimitives(objCastedTo1.IdentityCertificateRetrievalMethod, objCastedTo2.IdentityCertificateRetrievalMethod) &&
			ComparePrimitives(objCastedTo1.IdentityCertificateId, objCastedTo2.IdentityCertificateId) &&
			ComparePrimitives(objCastedTo1.OuterIdentity, objCastedTo2.OuterIdentity) &&
			CompareEnumerables(objCastedTo1.TrustedCertificateIds, objCastedTo2.TrustedCertificateIds, true) &&
			CompareEnumerables(objCastedTo1.TrustedServerCertificateNames, objCastedTo2.TrustedServerCertificateNames, true) &&
			ComparePrimitives(objCastedTo1.AllowTrustExceptions, objCastedTo2.AllowTrustExceptions);
            }
        }

        /// <summary>
        /// Compares Accounts, DeviceFamily, UserSpecifiedName and the bookkeeping fields; unlike
        /// the calendar, contacts and email sections it has no NumberOfAccounts or
        /// UniqueCharacteristic check.
        /// </summary>
        class DratavoMobiControlDeviceConfigurationModeliOSExchangeActiveSyncSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var objCastedTo1 = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.ExchangeActiveSyncSection;
                var objCastedTo2 = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.iOS.ExchangeActiveSyncSection;
                
                if (object.ReferenceEquals(objCastedTo1, objCastedTo2))
                {
                    return true;
                }

                if (null == objCastedTo1 || null == objCastedTo2)
                {
                    return false;
                }

                // Accounts is passed false and checked first, and IsNativeMdmPayload closes the
                // chain, as in the deployment-server section.
                return 
			CompareEnumerables(objCastedTo1.Accounts, objCastedTo2.Accounts, false) &&
			ComparePrimitives(objCastedTo1.DeviceFamily, objCastedTo2.DeviceFamily) &&
			ComparePrimitives(objCastedTo1.UserSpecifiedName, objCastedTo2.UserSpecifiedName) &&
			ComparePrimitives(objCastedTo1.Id, objCastedTo2.Id) &&
			ComparePrimitives(objCastedTo1.IsEnabled, objCastedTo2.IsEnabled) &&
			ComparePrimitives(objCastedTo1.LastUpdate, objCastedTo2.LastUpdate) &&
			ComparePrimitives(objCastedTo1.OriginLogicalId, objCastedTo2.OriginLogicalId) &&
			ComparePrimitives(objCastedTo1.ContainerId, objCastedTo2.ContainerId) &&
			ComparePrimitives(objCastedTo1.IsNativeMdmPayload, objCastedTo2.IsNativeMdmPayload);
            }
        }
    }
}
