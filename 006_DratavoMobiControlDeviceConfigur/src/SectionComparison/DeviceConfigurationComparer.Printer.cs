/*
 * Decides structural equality for phone-call policy, printer, proxy, remote-control, SCEP,
 * server-priority and support-contact configuration objects, with one nested comparer class per
 * model type inside the partial DeviceConfigurationComparer. Every Compare override here follows
 * the same path. It casts both arguments with as, returns true when the casts give the same
 * reference (including both null), and returns false when only one is null. It then chains member
 * checks with && through the inherited ComparePrimitives, CompareEnumerables and CompareComplex
 * helpers, so the first differing member ends the check and later members are never compared. None
 * of the classes declares fields, so they hold no state of their own.
 */
using PrinterModel = Dratavo.MobiControl.DeviceConfiguration.Model.Printer;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison
{
    internal static partial class DeviceConfigurationComparer
    {
        /// <summary>
        /// Two phone-call policy sections are equal only when their Policies collection and every
        /// listed flag, identity and bookkeeping value match. LastUpdate is included, so sections
        /// that differ only in their update stamp compare unequal.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelPhoneCallPolicySectionComparer : BaseComparer
        {
            /// <summary>
            /// Returns true for the same instance or for two sections whose members all match, and
            /// false as soon as one member differs.
            /// </summary>
            public override bool Compare(object obj1, object obj2)
            {
                // The as casts turn an argument of any other type into null instead of throwing,
                // while an instance of a subclass of PhoneCallPolicySection still passes.
                var first = obj1 as PhoneCallPolicySection;
                var second = obj2 as PhoneCallPolicySection;
                // Covers the same instance and also the case where both casts gave null, so two
                // nulls, or two objects that are not PhoneCallPolicySection, return true here.
                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }
                // Exactly one side is null at this point, for example a section compared with null
                // or with a string, and the result is false.
                if (first == null || second == null)
                {
                    return false;
                }
                // Policies is the only collection here and goes to CompareEnumerables with true as
                // the third argument. RemoteControlSection.Skins also gets true, while Properties,
                // Entries, Connections and Configurations elsewhere in this file pass false.
                return CompareEnumerables(first.Policies, second.Policies, true)
                    && ComparePrimitives(first.AllowIncoming, second.AllowIncoming)
                    && ComparePrimitives(first.AllowOutgoing, second.AllowOutgoing)
                    && ComparePrimitives(first.NotifyServer, second.NotifyServer)
                    && ComparePrimitives(first.NotifyUser, second.NotifyUser)
                    && ComparePrimitives(first.Id, second.Id)
                    && ComparePrimitives(first.IsEnabled, second.IsEnabled)
                    && ComparePrimitives(first.LastUpdate, second.LastUpdate)
                    && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId)
                    && ComparePrimitives(first.ContainerId, second.ContainerId)
                    && ComparePrimitives(first.DeviceFamily, second.DeviceFamily)
                    && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Matches two printer custom-configuration sections on their Properties collection and
        /// then the common section members. The collection is checked first, so a differing
        /// property list ends the comparison before any scalar is read.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelPrinterCustomConfigurationsSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as PrinterModel.CustomConfigurationsSection;
                var second = obj2 as PrinterModel.CustomConfigurationsSection;
                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }
                if (first == null || second == null)
                {
                    return false;
                }
                return CompareEnumerables(first.Properties, second.Properties, false)
                    && ComparePrimitives(first.DeviceFamily, second.DeviceFamily)
                    && ComparePrimitives(first.Id, second.Id)
                    && ComparePrimitives(first.IsEnabled, second.IsEnabled)
                    && ComparePrimitives(first.LastUpdate, second.LastUpdate)
                    && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId)
                    && ComparePrimitives(first.ContainerId, second.ContainerId)
                    && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares printer enterprise wireless settings on protocols, user name, password and
        /// pre-shared key. Unlike the section comparers it checks no Id, IsEnabled or LastUpdate,
        /// so two settings objects with equal values are equal no matter which section holds them.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelPrinterEnterpriseWirelessSettingsComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as PrinterModel.EnterpriseWirelessSettings;
                var second = obj2 as PrinterModel.EnterpriseWirelessSettings;
                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }
                if (first == null || second == null)
                {
                    return false;
                }
                // Secret values use the same ComparePrimitives call as the plain fields, so a
                // changed Password alone makes the objects unequal.
                return ComparePrimitives(first.Protocols, second.Protocols)
                    && ComparePrimitives(first.UserName, second.UserName)
                    && ComparePrimitives(first.Password, second.Password)
                    && ComparePrimitives(first.PrivateSharedKey, second.PrivateSharedKey);
            }
        }

        /// <summary>
        /// Compares printer Kerberos settings on user name, password, realm and key distribution
        /// center only. Like the other settings classes here it has no section bookkeeping members.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelPrinterKerberosSettingsComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as PrinterModel.KerberosSettings;
                var second = obj2 as PrinterModel.KerberosSettings;
                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }
                if (first == null || second == null)
                {
                    return false;
                }
                // The four checks run in this order, so a differing UserName returns false before
                // Password, Realm or KeyDistributionCenter is read.
                return ComparePrimitives(first.UserName, second.UserName)
                    && ComparePrimitives(first.Password, second.Password)
                    && ComparePrimitives(first.Realm, second.Realm)
                    && ComparePrimitives(first.KeyDistributionCenter, second.KeyDistributionCenter);
            }
        }

        /// <summary>
        /// Compares printer label sections on six label geometry and handling values, then on the
        /// members shared by the section comparers in this file.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelPrinterLabelSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as PrinterModel.LabelSection;
                var second = obj2 as PrinterModel.LabelSection;
                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }
                if (first == null || second == null)
                {
                    return false;
                }
                // Label-specific members come first, so a difference in LabelType stops evaluation
                // before DistanceBetweenGapAndMark, Position, Length, Width or RemovalMethod is
                // compared.
                return ComparePrimitives(first.LabelType, second.LabelType)
                    && ComparePrimitives(first.DistanceBetweenGapAndMark, second.DistanceBetweenGapAndMark)
                    && ComparePrimitives(first.Position, second.Position)
                    && ComparePrimitives(first.Length, second.Length)
                    && ComparePrimitives(first.Width, second.Width)
                    && ComparePrimitives(first.RemovalMethod, second.RemovalMethod)
                    && ComparePrimitives(first.DeviceFamily, second.DeviceFamily)
                    && ComparePrimitives(first.Id, second.Id)
                    && ComparePrimitives(first.IsEnabled, second.IsEnabled)
                    && ComparePrimitives(first.LastUpdate, second.LastUpdate)
                    && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId)
                    && ComparePrimitives(first.ContainerId, second.ContainerId)
                    && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares printer power sections on the two inactivity timeouts and then the shared
        /// section members.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelPrinterPowerSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as PrinterModel.PowerSection;
                var second = obj2 as PrinterModel.PowerSection;
                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }
                if (first == null || second == null)
                {
                    return false;
                }
                // For example, a WifiInactivityTimeout of 5 against 10 returns false at once, and
                // CradleInactivityTimeout is never read.
                return ComparePrimitives(first.WifiInactivityTimeout, second.WifiInactivityTimeout)
                    && ComparePrimitives(first.CradleInactivityTimeout, second.CradleInactivityTimeout)
                    && ComparePrimitives(first.DeviceFamily, second.DeviceFamily)
                    && ComparePrimitives(first.Id, second.Id)
                    && ComparePrimitives(first.IsEnabled, second.IsEnabled)
                    && ComparePrimitives(first.LastUpdate, second.LastUpdate)
                    && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId)
                    && ComparePrimitives(first.ContainerId, second.ContainerId)
                    && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares printer administration server sections on both communication ports, the
        /// connection timeout switch and its seconds value, then the shared members.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelPrinterPrinterAdministrationServerComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as PrinterModel.PrinterAdministrationServer;
                var second = obj2 as PrinterModel.PrinterAdministrationServer;
                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }
                if (first == null || second == null)
                {
                    return false;
                }
                // EnableConnectionTimeout and ConnectionTimeoutInSeconds are compared
                // independently. Two servers with the timeout switched off but different second
                // counts therefore still compare unequal.
                return ComparePrimitives(first.PrimaryCommunicationPort, second.PrimaryCommunicationPort)
                    && ComparePrimitives(first.SecondaryCommunicationPort, second.SecondaryCommunicationPort)
                    && ComparePrimitives(first.EnableConnectionTimeout, second.EnableConnectionTimeout)
                    && ComparePrimitives(first.ConnectionTimeoutInSeconds, second.ConnectionTimeoutInSeconds)
                    && ComparePrimitives(first.DeviceFamily, second.DeviceFamily)
                    && ComparePrimitives(first.Id, second.Id)
                    && ComparePrimitives(first.IsEnabled, second.IsEnabled)
                    && ComparePrimitives(first.LastUpdate, second.LastUpdate)
                    && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId)
                    && ComparePrimitives(first.ContainerId, second.ContainerId)
                    && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares printer profile sections on description, location and user role, then the
        /// common section members.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelPrinterPrinterProfileSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as PrinterModel.PrinterProfileSection;
                var second = obj2 as PrinterModel.PrinterProfileSection;
                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }
                if (first == null || second == null)
                {
                    return false;
                }
                return ComparePrimitives(first.Description, second.Description)
                    && ComparePrimitives(first.Location, second.Location)
                    && ComparePrimitives(first.UserRole, second.UserRole)
                    && ComparePrimitives(first.DeviceFamily, second.DeviceFamily)
                    && ComparePrimitives(first.Id, second.Id)
                    && ComparePrimitives(first.IsEnabled, second.IsEnabled)
                    && ComparePrimitives(first.LastUpdate, second.LastUpdate)
                    && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId)
                    && ComparePrimitives(first.ContainerId, second.ContainerId)
                    && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares printer run-control sections on print method, darkness, speed and the two
        /// follow-up actions, then the shared members. All five printing values are checked before
        /// any identity value.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelPrinterRunControlSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as PrinterModel.RunControlSection;
                var second = obj2 as PrinterModel.RunControlSection;
                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }
                if (first == null || second == null)
                {
                    return false;
                }
                // PrintMethod leads the chain, so a section with a different PrintMethod is
                // rejected without reading PrintDarkness or PrintSpeed.
                return ComparePrimitives(first.PrintMethod, second.PrintMethod)
                    && ComparePrimitives(first.PrintDarkness, second.PrintDarkness)
                    && ComparePrimitives(first.PrintSpeed, second.PrintSpeed)
                    && ComparePrimitives(first.ActionAfterDoorClose, second.ActionAfterDoorClose)
                    && ComparePrimitives(first.ActionAfterPowerOn, second.ActionAfterPowerOn)
                    && ComparePrimitives(first.DeviceFamily, second.DeviceFamily)
                    && ComparePrimitives(first.Id, second.Id)
                    && ComparePrimitives(first.IsEnabled, second.IsEnabled)
                    && ComparePrimitives(first.LastUpdate, second.LastUpdate)
                    && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId)
                    && ComparePrimitives(first.ContainerId, second.ContainerId)
                    && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares printer update schedule sections. Unlike most section comparers here it starts
        /// with a scalar, UpdateOnConnect, before the Entries collection.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelPrinterUpdateScheduleSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as PrinterModel.UpdateScheduleSection;
                var second = obj2 as PrinterModel.UpdateScheduleSection;
                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }
                if (first == null || second == null)
                {
                    return false;
                }
                // If UpdateOnConnect differs, the Entries collection is never passed to
                // CompareEnumerables.
                return ComparePrimitives(first.UpdateOnConnect, second.UpdateOnConnect)
                    && CompareEnumerables(first.Entries, second.Entries, false)
                    && ComparePrimitives(first.Id, second.Id)
                    && ComparePrimitives(first.IsEnabled, second.IsEnabled)
                    && ComparePrimitives(first.LastUpdate, second.LastUpdate)
                    && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId)
                    && ComparePrimitives(first.ContainerId, second.ContainerId)
                    && ComparePrimitives(first.DeviceFamily, second.DeviceFamily)
                    && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares WEP settings on encryption index, authentication type, key type and key value.
        /// There are no identity members, so equality here means exactly that these four values are
        /// equal.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelPrinterWEPSettingsComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as PrinterModel.WEPSettings;
                var second = obj2 as PrinterModel.WEPSettings;
                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }
                if (first == null || second == null)
                {
                    return false;
                }
                // EncryptionIndex leads, so settings with different EncryptionIndex values are
                // rejected before EncryptionKey is compared.
                return ComparePrimitives(first.EncryptionIndex, second.EncryptionIndex)
                    && ComparePrimitives(first.WEPAuthenticationType, second.WEPAuthenticationType)
                    && ComparePrimitives(first.EncryptionKeyType, second.EncryptionKeyType)
                    && ComparePrimitives(first.EncryptionKey, second.EncryptionKey);
            }
        }

        /// <summary>
        /// Compares printer wireless connections on SSID and security mode, then on four nested
        /// settings objects. The nested objects go to CompareComplex rather than being compared
        /// member by member in this class.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelPrinterWirelessConnectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as PrinterModel.WirelessConnection;
                var second = obj2 as PrinterModel.WirelessConnection;
                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }
                if (first == null || second == null)
                {
                    return false;
                }
                // SSID and SecurityMode are checked before the nested objects. Connections with
                // different SSIDs are therefore rejected without descending into WEPSettings40,
                // WEPSettings128, EnterpriseSettings or KerberosSettings.
                return ComparePrimitives(first.SSID, second.SSID)
                    && ComparePrimitives(first.SecurityMode, second.SecurityMode)
                    && CompareComplex(first.WEPSettings40, second.WEPSettings40)
                    && CompareComplex(first.WEPSettings128, second.WEPSettings128)
                    && CompareComplex(first.EnterpriseSettings, second.EnterpriseSettings)
                    && CompareComplex(first.KerberosSettings, second.KerberosSettings);
            }
        }

        /// <summary>
        /// Compares printer wireless sections on their Connections collection and then the shared
        /// section members. The Connections elements are passed to CompareEnumerables rather than
        /// compared in this class.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelPrinterWirelessSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as PrinterModel.WirelessSection;
                var second = obj2 as PrinterModel.WirelessSection;
                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }
                if (first == null || second == null)
                {
                    return false;
                }
                return CompareEnumerables(first.Connections, second.Connections, false)
                    && ComparePrimitives(first.DeviceFamily, second.DeviceFamily)
                    && ComparePrimitives(first.Id, second.Id)
                    && ComparePrimitives(first.IsEnabled, second.IsEnabled)
                    && ComparePrimitives(first.LastUpdate, second.LastUpdate)
                    && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId)
                    && ComparePrimitives(first.ContainerId, second.ContainerId)
                    && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares proxy connections on address, user name and password only. There are no section
        /// bookkeeping members, so these three values alone decide the result.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelProxyServerConnectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as ProxyServerConnection;
                var second = obj2 as ProxyServerConnection;
                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }
                if (first == null || second == null)
                {
                    return false;
                }
                return ComparePrimitives(first.ProxyServerAddress, second.ProxyServerAddress)
                    && ComparePrimitives(first.UserName, second.UserName)
                    && ComparePrimitives(first.Password, second.Password);
            }
        }

        /// <summary>
        /// Compares remote-control sections on connection template, skin selection mode and the
        /// Skins collection, then the shared members.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelRemoteControlSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as RemoteControlSection;
                var second = obj2 as RemoteControlSection;
                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }
                if (first == null || second == null)
                {
                    return false;
                }
                // Both scalars come before the Skins collection, so a template or mode difference
                // returns false without enumerating Skins.
                return ComparePrimitives(first.ConnectionTemplate, second.ConnectionTemplate)
                    && ComparePrimitives(first.SkinSelectionMode, second.SkinSelectionMode)
                    && CompareEnumerables(first.Skins, second.Skins, true)
                    && ComparePrimitives(first.Id, second.Id)
                    && ComparePrimitives(first.IsEnabled, second.IsEnabled)
                    && ComparePrimitives(first.LastUpdate, second.LastUpdate)
                    && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId)
                    && ComparePrimitives(first.ContainerId, second.ContainerId)
                    && ComparePrimitives(first.DeviceFamily, second.DeviceFamily)
                    && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares SCEP configuration entries on Id and TemplateId alone. Any other members the
        /// entries carry are ignored by this comparer.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelSCEPConfigurationComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as SCEPConfiguration;
                var second = obj2 as SCEPConfiguration;
                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }
                if (first == null || second == null)
                {
                    return false;
                }
                // Id is checked first, and TemplateId is compared only when the Ids match.
                return ComparePrimitives(first.Id, second.Id)
                    && ComparePrimitives(first.TemplateId, second.TemplateId);
            }
        }

        /// <summary>
        /// Compares SCEP sections on their Configurations collection and then the shared section
        /// members.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelSCEPSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as SCEPSection;
                var second = obj2 as SCEPSection;
                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }
                if (first == null || second == null)
                {
                    return false;
                }
                // Configurations goes first, so a difference in the collection ends the check
                // before the section's own Id is read.
                return CompareEnumerables(first.Configurations, second.Configurations, false)
                    && ComparePrimitives(first.Id, second.Id)
                    && ComparePrimitives(first.IsEnabled, second.IsEnabled)
                    && ComparePrimitives(first.LastUpdate, second.LastUpdate)
                    && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId)
                    && ComparePrimitives(first.ContainerId, second.ContainerId)
                    && ComparePrimitives(first.DeviceFamily, second.DeviceFamily)
                    && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload);
            }
        }

        /// <summary>
        /// Compares server priority entries on ServerId and Priority. For example, the same
        /// ServerId with Priority 1 against Priority 2 passes the first check and returns false at
        /// the second.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelServerPriorityComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as ServerPriority;
                var second = obj2 as ServerPriority;
                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }
                if (first == null || second == null)
                {
                    return false;
                }
                return ComparePrimitives(first.ServerId, second.ServerId)
                    && ComparePrimitives(first.Priority, second.Priority);
            }
        }

        /// <summary>
        /// Compares support contact sections on eight contact and profile values and then seven
        /// shared section members, the longest chain in this file. The first mismatch, such as a
        /// different Email, ends the check.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelSupportContactsSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as SupportContactsSection;
                var second = obj2 as SupportContactsSection;
                if (object.ReferenceEquals(first, second))
                {
                    return true;
                }
                if (first == null || second == null)
                {
                    return false;
                }
                return ComparePrimitives(first.Email, second.Email)
                    && ComparePrimitives(first.Phone, second.Phone)
                    && ComparePrimitives(first.Name, second.Name)
                    && ComparePrimitives(first.CompanyName, second.CompanyName)
                    && ComparePrimitives(first.CompanyIconId, second.CompanyIconId)
                    && ComparePrimitives(first.Address, second.Address)
                    && ComparePrimitives(first.ServicesManaged, second.ServicesManaged)
                    && ComparePrimitives(first.AddMDMProfile, second.AddMDMProfile)
                    && ComparePrimitives(first.Id, second.Id)
                    && ComparePrimitives(first.IsEnabled, second.IsEnabled)
                    && ComparePrimitives(first.LastUpdate, second.LastUpdate)
                    && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId)
                    && ComparePrimitives(first.ContainerId, second.ContainerId)
                    && ComparePrimitives(first.DeviceFamily, second.DeviceFamily)
                    && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload);
            }
        }
    }
}
