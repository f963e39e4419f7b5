#pragma warning disable 1591
#pragma warning disable 0612

namespace Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison
{
    using Dratavo.MobiControl.DeviceConfiguration.Model.Common;

    internal static partial class DeviceConfigurationComparer
    {
        //  Dratavo.MobiControl.DeviceConfiguration.Model.Common.IdleTimeout
        private class DratavoMobiControlDeviceConfigurationModelCommonIdleTimeoutComparer : BaseComparer
        {
            /// <summary>
            /// Two IdleTimeout values are equal here only when all three of these properties match:
            /// the timeout amount, its unit and the lock-when-idle flag. Example: a timeout of 5
            /// with one UnitOfTime value against 5 with a different UnitOfTime passes the first
            /// check and fails the second, so the result is false and LockWhenIdle is never read.
            /// </summary>
            public override bool Compare(object obj1, object obj2)
            {
                // With as, a null argument or an argument of any other type becomes null instead
                // of throwing, so the null checks below also handle wrong-type input. A value of a
                // type derived from IdleTimeout passes the cast and is judged only on the
                // properties listed here.
                var thisObject = obj1 as IdleTimeout;
                var otherObject = obj2 as IdleTimeout;

                // This is true for one instance passed twice, and also when both casts gave null.
                // That covers two null arguments, and also two arguments that are both of some
                // other type, such as two strings, which then compare equal.
                if (object.ReferenceEquals(thisObject, otherObject))
                    return true;

                // If exactly one side is null or of another type, the values are unequal. Past
                // this point both references are non-null, so the property reads below cannot hit
                // a null object.
                if (thisObject == null || otherObject == null)
                    return false;

                // The order of the && chain sets the cost of a mismatch: the first differing
                // property ends the call and the later ones are not read.
                return ComparePrimitives(thisObject.IdleTimeoutInTimeUnits, otherObject.IdleTimeoutInTimeUnits)
                       && ComparePrimitives(thisObject.UnitOfTime, otherObject.UnitOfTime)
                       && ComparePrimitives(thisObject.LockWhenIdle, otherObject.LockWhenIdle);
            }
        }
        
        //  Dratavo.MobiControl.DeviceConfiguration.Model.Common.IPSecConnection
        private class DratavoMobiControlDeviceConfigurationModelCommonIPSecConnectionComparer : BaseComparer
        {
            /// <summary>
            /// The IPSec connection is checked on nineteen items: authentication mode, group name,
            /// shared secret, password prompt, identity certificate method, id and SCEP guid, the
            /// user PIN flag, the Actions collection, and a shared tail of ten connection
            /// properties. The same ten properties, from Name through PerAppSettings, close every
            /// connection comparer in this file. Differing only in SharedSecret or Password is
            /// enough to make two connections unequal.
            /// </summary>
            public override bool Compare(object obj1, object obj2)
            {
                // These casts and the two guards below follow the same pattern as the IdleTimeout
                // comparer: both null or both of another type gives true, and one-sided null gives
                // false.
                var thisObject = obj1 as IPSecConnection;
                var otherObject = obj2 as IPSecConnection;

                if (object.ReferenceEquals(thisObject, otherObject))
                    return true;

                if (thisObject == null || otherObject == null)
                    return false;

                // Actions is the only collection here and goes to CompareEnumerables with the flag
                // false. ProxyServer and PerAppSettings hold objects, so they go to CompareComplex
                // and are not broken into their own fields in this method.
                return ComparePrimitives(thisObject.AuthenticationMode, otherObject.AuthenticationMode)
                       && ComparePrimitives(thisObject.GroupName, otherObject.GroupName)
                       && ComparePrimitives(thisObject.SharedSecret, otherObject.SharedSecret)
                       && ComparePrimitives(thisObject.PromptForPassword, otherObject.PromptForPassword)
                       && ComparePrimitives(thisObject.IdentityCertificateRetrievalMethod, otherObject.IdentityCertificateRetrievalMethod)
                       && ComparePrimitives(thisObject.IdentityCertificateId, otherObject.IdentityCertificateId)
                       && ComparePrimitives(thisObject.IdentityScepGuid, otherObject.IdentityScepGuid)
                       && ComparePrimitives(thisObject.IncludeUserPIN, otherObject.IncludeUserPIN)
                       && CompareEnumerables(thisObject.Actions, otherObject.Actions, false)
                       && ComparePrimitives(thisObject.Name, otherObject.Name)
                       && ComparePrimitives(thisObject.ServerAddress, otherObject.ServerAddress)
                       && ComparePrimitives(thisObject.Domain, otherObject.Domain)
                       && ComparePrimitives(thisObject.UserNameFormat, otherObject.UserNameFormat)
                       && ComparePrimitives(thisObject.Account, otherObject.Account)
                       && ComparePrimitives(thisObject.Password, otherObject.Password)
                       && ComparePrimitives(thisObject.ProxyServerMode, otherObject.ProxyServerMode)
                       && ComparePrimitives(thisObject.ProxyConfigurationAddress, otherObject.ProxyConfigurationAddress)
                       && CompareComplex(thisObject.ProxyServer, otherObject.ProxyServer)
                       && CompareComplex(thisObject.PerAppSettings, otherObject.PerAppSettings);
            }
        }
        
        //  Dratavo.MobiControl.DeviceConfiguration.Model.Common.IPSecHybridRsaConnection
        private class DratavoMobiControlDeviceConfigurationModelCommonIPSecHybridRsaConnectionComparer : BaseComparer
        {
            /// <summary>
            /// The hybrid RSA connection is checked on fourteen items: authentication mode, the
            /// send-all-traffic flag, user certificate retrieval method and root certificate id,
            /// then the shared ten-property connection tail. There is no collection here, so
            /// CompareEnumerables is never called for this type.
            /// </summary>
            public override bool Compare(object obj1, object obj2)
            {
                var thisObject = obj1 as IPSecHybridRsaConnection;
                var otherObject = obj2 as IPSecHybridRsaConnection;

                // Same reference or both casts null means equal. This is the only path that
                // returns true without reading any property.
                if (object.ReferenceEquals(thisObject, otherObject))
                    return true;

                if (thisObject == null || otherObject == null)
                    return false;

                // Scalar settings come first and the two CompareComplex calls come last. When a
                // scalar already differs, the nested proxy and per-app objects are never visited.
                return ComparePrimitives(thisObject.AuthenticationMode, otherObject.AuthenticationMode)
                       && ComparePrimitives(thisObject.SendAllTraffic, otherObject.SendAllTraffic)
                       && ComparePrimitives(thisObject.UserCertificateRetrievalMethod, otherObject.UserCertificateRetrievalMethod)
                       && ComparePrimitives(thisObject.RootCertificateId, otherObject.RootCertificateId)
                       && ComparePrimitives(thisObject.Name, otherObject.Name)
                       && ComparePrimitives(thisObject.ServerAddress, otherObject.ServerAddress)
                       && ComparePrimitives(thisObject.Domain, otherObject.Domain)
                       && ComparePrimitives(thisObject.UserNameFormat, otherObject.UserNameFormat)
                       && ComparePrimitives(thisObject.Account, otherObject.Account)
                       && ComparePrimitives(thisObject.Password, otherObject.Password)
                       && ComparePrimitives(thisObject.ProxyServerMode, otherObject.ProxyServerMode)
                       && ComparePrimitives(thisObject.ProxyConfigurationAddress, otherObject.ProxyConfigurationAddress)
                       && CompareComplex(thisObject.ProxyServer, otherObject.ProxyServer)
                       && CompareComplex(thisObject.PerAppSettings, otherObject.PerAppSettings);
            }
        }
        
        //  Dratavo.MobiControl.DeviceConfiguration.Model.Common.IPSecXauthPskConnection
        private class DratavoMobiControlDeviceConfigurationModelCommonIPSecXauthPskConnectionComparer : BaseComparer
        {
            /// <summary>
            /// The Xauth pre-shared-key connection is checked on fifteen items: authentication
            /// mode, SharedSecret, send-all-traffic, PSKey, IpSecIdentifier and the ten-property
            /// connection tail. SharedSecret and PSKey are compared as two separate properties, so
            /// both must match.
            /// </summary>
            public override bool Compare(object obj1, object obj2)
            {
                var thisObject = obj1 as IPSecXauthPskConnection;
                var otherObject = obj2 as IPSecXauthPskConnection;

                if (object.ReferenceEquals(thisObject, otherObject))
                    return true;

                // Past this guard both arguments are non-null IPSecXauthPskConnection instances,
                // which the property reads below rely on.
                if (thisObject == null || otherObject == null)
                    return false;

                // Example: two connections that differ only in ServerAddress pass the first six
                // checks and fail on the seventh. The && chain then returns false without calling
                // CompareComplex for ProxyServer or PerAppSettings.
                return ComparePrimitives(thisObject.AuthenticationMode, otherObject.AuthenticationMode)
                       && ComparePrimitives(thisObject.SharedSecret, otherObject.SharedSecret)
                       && ComparePrimitives(thisObject.SendAllTraffic, otherObject.SendAllTraffic)
                       && ComparePrimitives(thisObject.PSKey, otherObject.PSKey)
                       && ComparePrimitives(thisObject.IpSecIdentifier, otherObject.IpSecIdentifier)
                       && ComparePrimitives(thisObject.Name, otherObject.Name)
                       && ComparePrimitives(thisObject.ServerAddress, otherObject.ServerAddress)
                       && ComparePrimitives(thisObject.Domain, otherObject.Domain)
                       && ComparePrimitives(thisObject.UserNameFormat, otherObject.UserNameFormat)
                       && ComparePrimitives(thisObject.Account, otherObject.Account)
                       && ComparePrimitives(thisObject.Password, otherObject.Password)
                       && ComparePrimitives(thisObject.ProxyServerMode, otherObject.ProxyServerMode)
                       && ComparePrimitives(thisObject.ProxyConfigurationAddress, otherObject.ProxyConfigurationAddress)
                       && CompareComplex(thisObject.ProxyServer, otherObject.ProxyServer)
                       && CompareComplex(thisObject.PerAppSettings, otherObject.PerAppSettings);
            }
        }
        
        //  Dratavo.MobiControl.DeviceConfiguration.Model.Common.IPSecXauthRsaConnection
        private class DratavoMobiControlDeviceConfigurationModelCommonIPSecXauthRsaConnectionComparer : BaseComparer
        {
            /// <summary>
            /// The Xauth RSA connection is checked on fifteen items: authentication mode,
            /// send-all-traffic, user certificate id and retrieval method, root certificate id, and
            /// the shared ten-property connection tail. None of them is a collection.
            /// </summary>
            public override bool Compare(object obj1, object obj2)
            {
                var thisObject = obj1 as IPSecXauthRsaConnection;
                var otherObject = obj2 as IPSecXauthRsaConnection;

                if (object.ReferenceEquals(thisObject, otherObject))
                    return true;

                // If one side is null, or not an IPSecXauthRsaConnection, the result is false no
                // matter what the other side holds.
                if (thisObject == null || otherObject == null)
                    return false;

                return ComparePrimitives(thisObject.AuthenticationMode, otherObject.AuthenticationMode)
                       && ComparePrimitives(thisObject.SendAllTraffic, otherObject.SendAllTraffic)
                       && ComparePrimitives(thisObject.UserCertificateId, otherObject.UserCertificateId)
                       && ComparePrimitives(thisObject.UserCertificateRetrievalMethod, otherObject.UserCertificateRetrievalMethod)
                       && ComparePrimitives(thisObject.RootCertificateId, otherObject.RootCertificateId)
                       && ComparePrimitives(thisObject.Name, otherObject.Name)
                       && ComparePrimitives(thisObject.ServerAddress, otherObject.ServerAddress)
                       && ComparePrimitives(thisObject.Domain, otherObject.Domain)
                       && ComparePrimitives(thisObject.UserNameFormat, otherObject.UserNameFormat)
                       && ComparePrimitives(thisObject.Account, otherObject.Account)
                       && ComparePrimitives(thisObject.Password, otherObject.Password)
                       && ComparePrimitives(thisObject.ProxyServerMode, otherObject.ProxyServerMode)
                       && ComparePrimitives(thisObject.ProxyConfigurationAddress, otherObject.ProxyConfigurationAddress)
                       && CompareComplex(thisObject.ProxyServer, otherObject.ProxyServer)
                       && CompareComplex(thisObject.PerAppSettings, otherObject.PerAppSettings);
            }
        }
        
        //  Dratavo.MobiControl.DeviceConfiguration.Model.Common.JuniperSSLConnection
        private class DratavoMobiControlDeviceConfigurationModelCommonJuniperSSLConnectionComparer : BaseComparer
        {
            /// <summary>
            /// The Juniper SSL connection is checked on seventeen items: Realm and Role first, then
            /// authentication mode, the identity certificate method, id and SCEP guid, the Actions
            /// collection, and the shared ten-property connection tail.
            /// </summary>
            public override bool Compare(object obj1, object obj2)
            {
                var thisObject = obj1 as JuniperSSLConnection;
                var otherObject = obj2 as JuniperSSLConnection;

                if (object.ReferenceEquals(thisObject, otherObject))
                    return true;

                // After this check both sides are non-null, so the Realm and Role reads at the
                // start of the chain cannot dereference null.
                if (thisObject == null || otherObject == null)
                    return false;

                // Actions is compared with the flag false, the same value the IPSec comparer
                // passes for its own Actions.
                return ComparePrimitives(thisObject.Realm, otherObject.Realm)
                       && ComparePrimitives(thisObject.Role, otherObject.Role)
                       && ComparePrimitives(thisObject.AuthenticationMode, otherObject.AuthenticationMode)
                       && ComparePrimitives(thisObject.IdentityCertificateRetrievalMethod, otherObject.IdentityCertificateRetrievalMethod)
                       && ComparePrimitives(thisObject.IdentityCertificateId, otherObject.IdentityCertificateId)
                       && ComparePrimitives(thisObject.IdentityScepGuid, otherObject.IdentityScepGuid)
                       && CompareEnumerables(thisObject.Actions, otherObject.Actions, false)
                       && ComparePrimitives(thisObject.Name, otherObject.Name)
                       && ComparePrimitives(thisObject.ServerAddress, otherObject.ServerAddress)
                       && ComparePrimitives(thisObject.Domain, otherObject.Domain)
                       && ComparePrimitives(thisObject.UserNameFormat, otherObject.UserNameFormat)
                       && ComparePrimitives(thisObject.Account, otherObject.Account)
                       && ComparePrimitives(thisObject.Password, otherObject.Password)
                       && ComparePrimitives(thisObject.ProxyServerMode, otherObject.ProxyServerMode)
                       && ComparePrimitives(thisObject.ProxyConfigurationAddress, otherObject.ProxyConfigurationAddress)
                       && CompareComplex(thisObject.ProxyServer, otherObject.ProxyServer)
                       && CompareComplex(thisObject.PerAppSettings, otherObject.PerAppSettings);
            }
        }
        
        //  Dratavo.MobiControl.DeviceConfiguration.Model.Common.L2TPConnection
        private class DratavoMobiControlDeviceConfigurationModelCommonL2TPConnectionComparer : BaseComparer
        {
            /// <summary>
            /// The L2TP connection has the longest set of scalar checks among the connection
            /// comparers here: nineteen items in all, covering both SharedSecret and PSKey, user
            /// certificate id and method, root certificate id, IdType and IdValue, and then the
            /// shared ten-property tail.
            /// </summary>
            public override bool Compare(object obj1, object obj2)
            {
                var thisObject = obj1 as L2TPConnection;
                var otherObject = obj2 as L2TPConnection;

                if (object.ReferenceEquals(thisObject, otherObject))
                    return true;

                // Exactly one non-null side means unequal; both null was already answered as equal
                // above.
                if (thisObject == null || otherObject == null)
                    return false;

                // All L2TP-specific properties come before Name. A mismatch in IdType or IdValue
                // therefore stops the call before any of the shared connection properties are
                // read.
                return ComparePrimitives(thisObject.AuthenticationMode, otherObject.AuthenticationMode)
                       && ComparePrimitives(thisObject.SharedSecret, otherObject.SharedSecret)
                       && ComparePrimitives(thisObject.SendAllTraffic, otherObject.SendAllTraffic)
                       && ComparePrimitives(thisObject.PSKey, otherObject.PSKey)
                       && ComparePrimitives(thisObject.UserCertificateId, otherObject.UserCertificateId)
                       && ComparePrimitives(thisObject.UserCertificateRetrievalMethod, otherObject.UserCertificateRetrievalMethod)
                       && ComparePrimitives(thisObject.RootCertificateId, otherObject.RootCertificateId)
                       && ComparePrimitives(thisObject.IdType, otherObject.IdType)
                       && ComparePrimitives(thisObject.IdValue, otherObject.IdValue)
                       && ComparePrimitives(thisObject.Name, otherObject.Name)
                       && ComparePrimitives(thisObject.ServerAddress, otherObject.ServerAddress)
                       && ComparePrimitives(thisObject.Domain, otherObject.Domain)
                       && ComparePrimitives(thisObject.UserNameFormat, otherObject.UserNameFormat)
                       && ComparePrimitives(thisObject.Account, otherObject.Account)
                       && ComparePrimitives(thisObject.Password, otherObject.Password)
                       && ComparePrimitives(thisObject.ProxyServerMode, otherObject.ProxyServerMode)
                       && ComparePrimitives(thisObject.ProxyConfigurationAddress, otherObject.ProxyConfigurationAddress)
                       && CompareComplex(thisObject.ProxyServer, otherObject.ProxyServer)
                       && CompareComplex(thisObject.PerAppSettings, otherObject.PerAppSettings);
            }
        }
        
        //  Dratavo.MobiControl.DeviceConfiguration.Model.Common.LockdownControl
        private class DratavoMobiControlDeviceConfigurationModelCommonLockdownControlComparer : BaseComparer
        {
            /// <summary>
            /// A lockdown control is compared on two collections, MenuItems and ImageItems, and
            /// then on three template properties. Both collections are checked first, so a
            /// differing menu list ends the call before TemplateName, TemplateFileId or
            /// ControlIdPrefix are read.
            /// </summary>
            public override bool Compare(object obj1, object obj2)
            {
                var thisObject = obj1 as LockdownControl;
                var otherObject = obj2 as LockdownControl;

                if (object.ReferenceEquals(thisObject, otherObject))
                    return true;

                // Both sides are non-null past this line; one null side, or a wrong-type side, has
                // already returned false.
                if (thisObject == null || otherObject == null)
                    return false;

                // ImageItems is the only collection in this file passed to CompareEnumerables with
                // the flag true; every other collection here is passed with false.
                return CompareEnumerables(thisObject.MenuItems, otherObject.MenuItems, false)
                       && CompareEnumerables(thisObject.ImageItems, otherObject.ImageItems, true)
                       && ComparePrimitives(thisObject.TemplateName, otherObject.TemplateName)
                       && ComparePrimitives(thisObject.TemplateFileId, otherObject.TemplateFileId)
                       && ComparePrimitives(thisObject.ControlIdPrefix, otherObject.ControlIdPrefix);
            }
        }
        
        //  Dratavo.MobiControl.DeviceConfiguration.Model.Common.LockdownSection
        private class DratavoMobiControlDeviceConfigurationModelCommonLockdownSectionComparer : BaseComparer
        {
            /// <summary>
            /// A lockdown section is compared on nine items: Enabled, the Controls collection, and
            /// seven common properties from Id through IsNativeMdmPayload. Enabled and IsEnabled
            /// are checked separately, and LastUpdate is part of equality, so two sections with
            /// identical controls but different LastUpdate values compare unequal.
            /// </summary>
            public override bool Compare(object obj1, object obj2)
            {
                var thisObject = obj1 as LockdownSection;
                var otherObject = obj2 as LockdownSection;

                if (object.ReferenceEquals(thisObject, otherObject))
                    return true;

                // As in every comparer here, a null or wrong-type argument on one side only means
                // unequal.
                if (thisObject == null || otherObject == null)
                    return false;

                // Controls is compared with the flag false before any identifier property is read.
                return ComparePrimitives(thisObject.Enabled, otherObject.Enabled)
                       && CompareEnumerables(thisObject.Controls, otherObject.Controls, false)
                       && ComparePrimitives(thisObject.Id, otherObject.Id)
                       && ComparePrimitives(thisObject.IsEnabled, otherObject.IsEnabled)
                       && ComparePrimitives(thisObject.LastUpdate, otherObject.LastUpdate)
                       && ComparePrimitives(thisObject.OriginLogicalId, otherObject.OriginLogicalId)
                       && ComparePrimitives(thisObject.ContainerId, otherObject.ContainerId)
                       && ComparePrimitives(thisObject.DeviceFamily, otherObject.DeviceFamily)
                       && ComparePrimitives(thisObject.IsNativeMdmPayload, otherObject.IsNativeMdmPayload);
            }
        }
        
        //  Dratavo.MobiControl.DeviceConfiguration.Model.Common.LockdownSpeedControls
        private class DratavoMobiControlDeviceConfigurationModelCommonLockdownSpeedControlsComparer : BaseComparer
        {
            /// <summary>
            /// The speed-lockdown settings are compared on seventeen items: the enabled flag,
            /// Start, End, Threshold, Engage, Disengage, SpeedUnit, two script file ids, the nested
            /// TaskbarSettings, and the same seven common properties that close the LockdownSection
            /// comparer, in the same order.
            /// </summary>
            public override bool Compare(object obj1, object obj2)
            {
                var thisObject = obj1 as LockdownSpeedControls;
                var otherObject = obj2 as LockdownSpeedControls;

                if (object.ReferenceEquals(thisObject, otherObject))
                    return true;

                // Past this guard both objects are non-null LockdownSpeedControls instances.
                if (thisObject == null || otherObject == null)
                    return false;

                // TaskbarSettings is the only nested object here and is passed to CompareComplex,
                // which sits in the middle of the chain. A mismatch in any of the speed or script
                // properties before it means TaskbarSettings is never visited.
                return ComparePrimitives(thisObject.Enabled, otherObject.Enabled)
                       && ComparePrimitives(thisObject.Start, otherObject.Start)
                       && ComparePrimitives(thisObject.End, otherObject.End)
                       && ComparePrimitives(thisObject.Threshold, otherObject.Threshold)
                       && ComparePrimitives(thisObject.Engage, otherObject.Engage)
                       && ComparePrimitives(thisObject.Disengage, otherObject.Disengage)
                       && ComparePrimitives(thisObject.SpeedUnit, otherObject.SpeedUnit)
                       && ComparePrimitives(thisObject.ScriptFileId, otherObject.ScriptFileId)
                       && ComparePrimitives(thisObject.ScriptDisengageFileId, otherObject.ScriptDisengageFileId)
                       && CompareComplex(thisObject.TaskbarSettings, otherObject.TaskbarSettings)
                       && ComparePrimitives(thisObject.Id, otherObject.Id)
                       && ComparePrimitives(thisObject.IsEnabled, otherObject.IsEnabled)
                       && ComparePrimitives(thisObject.LastUpdate, otherObject.LastUpdate)
                       && ComparePrimitives(thisObject.OriginLogicalId, otherObject.OriginLogicalId)
                       && ComparePrimitives(thisObject.ContainerId, otherObject.ContainerId)
                       && ComparePrimitives(thisObject.DeviceFamily, otherObject.DeviceFamily)
                       && ComparePrimitives(thisObject.IsNativeMdmPayload, otherObject.IsNativeMdmPayload);
            }
        }
        
        //  Dratavo.MobiControl.DeviceConfiguration.Model.Common.MarketApp
        private class DratavoMobiControlDeviceConfigurationModelCommonMarketAppComparer : BaseComparer
        {
            /// <summary>
            /// A market app is equal to another only when both its Id and its Name match. This is
            /// the shortest chain in the file, with two checks.
            /// </summary>
            public override bool Compare(object obj1, object obj2)
            {
                var thisObject = obj1 as MarketApp;
                var otherObject = obj2 as MarketApp;

                if (object.ReferenceEquals(thisObject, otherObject))
                    return true;

                // When one side is null or of another type, the result is false before Id is read.
                if (thisObject == null || otherObject == null)
                    return false;

                // Id is checked first, so apps with different ids fail without Name being
                // compared.
                return ComparePrimitives(thisObject.Id, otherObject.Id)
                       && ComparePrimitives(thisObject.Name, otherObject.Name);
            }
        }
        
        //  Dratavo.MobiControl.DeviceConfiguration.Model.Common.NitroDeskEasAccount
        private class DratavoMobiControlDeviceConfigurationModelCommonNitroDeskEasAccountComparer : BaseComparer
        {
            /// <summary>
            /// A NitroDesk account is compared on forty-four scalar properties and no collections
            /// or nested objects: server and credentials, certificates, sync and size limits, the
            /// license key, peak-time schedule with one flag per weekday, S/MIME certificates,
            /// signature, notification flags, and Id last.
            /// </summary>
            public override bool Compare(object obj1, object obj2)
            {
                var thisObject = obj1 as NitroDeskEasAccount;
                var otherObject = obj2 as NitroDeskEasAccount;

                if (object.ReferenceEquals(thisObject, otherObject))
                    return true;

                // Both accounts are non-null from here on, which the long chain of property reads
                // relies on.
                if (thisObject == null || otherObject == null)
                    return false;

                // Example: two accounts that differ only in Id run all forty-three earlier checks,
                // including all seven weekday flags, before the final Id comparison returns false.
                // Moving Id nearer the front would end such calls sooner without changing the
                // result.
                return ComparePrimitives(thisObject.Domain, otherObject.Domain)
                       && ComparePrimitives(thisObject.Server, otherObject.Server)
                       && ComparePrimitives(thisObject.UserNameFormat, otherObject.UserNameFormat)
                       && ComparePrimitives(thisObject.User, otherObject.User)
                       && ComparePrimitives(thisObject.Password, otherObject.Password)
                       && ComparePrimitives(thisObject.UserCertificateId, otherObject.UserCertificateId)
                       && ComparePrimitives(thisObject.UserCertificateRetrievalMethod, otherObject.UserCertificateRetrievalMethod)
                       && ComparePrimitives(thisObject.Email, otherObject.Email)
                       && ComparePrimitives(thisObject.FileAttachmentSize, otherObject.FileAttachmentSize)
                       && ComparePrimitives(thisObject.SyncRoaming, otherObject.SyncRoaming)
                       && ComparePrimitives(thisObject.CalendarSyncThePast, otherObject.CalendarSyncThePast)
                       && ComparePrimitives(thisObject.EmailSyncThePast, otherObject.EmailSyncThePast)
                       && ComparePrimitives(thisObject.EmailSize, otherObject.EmailSize)
                       && ComparePrimitives(thisObject.HTMLEmailSize, otherObject.HTMLEmailSize)
                       && ComparePrimitives(thisObject.LicenseKey, otherObject.LicenseKey)
                       && ComparePrimitives(thisObject.Suppressed, otherObject.Suppressed)
                       && ComparePrimitives(thisObject.PeakStartTime, otherObject.PeakStartTime)
                       && ComparePrimitives(thisObject.PeakEndTime, otherObject.PeakEndTime)
                       && ComparePrimitives(thisObject.SyncDuringPeakTime, otherObject.SyncDuringPeakTime)
                       && ComparePrimitives(thisObject.SyncOffPeakTime, otherObject.SyncOffPeakTime)
                       && ComparePrimitives(thisObject.PeakSunday, otherObject.PeakSunday)
                       && ComparePrimitives(thisObject.PeakMonday, otherObject.PeakMonday)
                       && ComparePrimitives(thisObject.PeakTuesday, otherObject.PeakTuesday)
                       && ComparePrimitives(thisObject.PeakWednesday, otherObject.PeakWednesday)
                       && ComparePrimitives(thisObject.PeakThursday, otherObject.PeakThursday)
                       && ComparePrimitives(thisObject.PeakFriday, otherObject.PeakFriday)
                       && ComparePrimitives(thisObject.PeakSaturday, otherObject.PeakSaturday)
                       && ComparePrimitives(thisObject.UseSyncSchedule, otherObject.UseSyncSchedule)
                       && ComparePrimitives(thisObject.CalendarSyncEnabled, otherObject.CalendarSyncEnabled)
                       && ComparePrimitives(thisObject.UniqueCharacteristic, otherObject.UniqueCharacteristic)
                       && ComparePrimitives(thisObject.AccountName, otherObject.AccountName)
                       && ComparePrimitives(thisObject.AllowMove, otherObject.AllowMove)
                       && ComparePrimitives(thisObject.AllowThirdApplication, otherObject.AllowThirdApplication)
                       && ComparePrimitives(thisObject.AllowRecentSync, otherObject.AllowRecentSync)
                       && ComparePrimitives(thisObject.EnableSMIME, otherObject.EnableSMIME)
                       && ComparePrimitives(thisObject.SMIMEEnablePerMessageSwitch, otherObject.SMIMEEnablePerMessageSwitch)
                       && ComparePrimitives(thisObject.SigningCertificateFileId, otherObject.SigningCertificateFileId)
                       && ComparePrimitives(thisObject.SigningCertificateRetrievalMethod, otherObject.SigningCertificateRetrievalMethod)
                       && ComparePrimitives(thisObject.EncryptCertificateFileId, otherObject.EncryptCertificateFileId)
                       && ComparePrimitives(thisObject.EncryptCertificateRetrievalMethod, otherObject.EncryptCertificateRetrievalMethod)
                       && ComparePrimitives(thisObject.Signature, otherObject.Signature)
                       && ComparePrimitives(thisObject.AllowVibrate, otherObject.AllowVibrate)
                       && ComparePrimitives(thisObject.AllowSilent, otherObject.AllowSilent)
                       && ComparePrimitives(thisObject.Id, otherObject.Id);
            }
        }
        
        //  Dratavo.MobiControl.DeviceConfiguration.Model.Common.PerAppSettings
        private class DratavoMobiControlDeviceConfigurationModelCommonPerAppSettingsComparer : BaseComparer
        {
            /// <summary>
            /// Per-app settings are compared on three items: the AutoStart flag, the Applications
            /// collection with the flag false, and VPNUUID. Objects of this type are reached from
            /// the connection comparers above through their CompareComplex call on PerAppSettings.
            /// </summary>
            public override bool Compare(object obj1, object obj2)
            {
                var thisObject = obj1 as PerAppSettings;
                var otherObject = obj2 as PerAppSettings;

                if (object.ReferenceEquals(thisObject, otherObject))
                    return true;

                // If only one side is null, or one side is not a PerAppSettings instance, the
                // settings are unequal.
                if (thisObject == null || otherObject == null)
                    return false;

                // AutoStart is checked before the Applications collection, so a differing flag
                // returns false without Applications being read.
                return ComparePrimitives(thisObject.AutoStart, otherObject.AutoStart)
                       && CompareEnumerables(thisObject.Applications, otherObject.Applications, false)
                       && ComparePrimitives(thisObject.VPNUUID, otherObject.VPNUUID);
            }
        }
        
    }
}
