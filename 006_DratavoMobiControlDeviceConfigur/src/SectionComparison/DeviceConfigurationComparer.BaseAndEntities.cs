namespace Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison {
    internal static partial class DeviceConfigurationComparer
    {
        /// <summary>
        /// This is the base of every comparer in this class. Compare takes object so a comparer can
        /// be picked per type and called without knowing that type; each subclass casts its own
        /// arguments.
        /// </summary>
        private abstract class BaseComparer
        {
            /// <summary>
            /// The implementations shown return true for two nulls and false when exactly one side
            /// is null. A new comparer should keep that rule.
            /// </summary>
            public abstract bool Compare(object firstObject, object secondObject);
        }
        /// <summary>
        /// It is sealed and has a private constructor, so Instance is the only object of this type.
        /// </summary>
        private sealed class PrimitivePropertiesComparer : BaseComparer
        {
            /// <summary>
            /// The comparer holds no state, so one shared instance serves every caller and can be
            /// used from several threads at once.
            /// </summary>
            public static readonly PrimitivePropertiesComparer Instance = new PrimitivePropertiesComparer();
            private PrimitivePropertiesComparer()
            {
            }
            /// <summary>
            /// Argument order matters only if the first object's Equals is not symmetric with the
            /// second's, since object.Equals calls Equals on the first argument.
            /// </summary>
            public override bool Compare(object obj1, object obj2)
            {
                // object.Equals returns true when both are null or are the same reference, and
                // false when only one is null. Otherwise it defers to the first argument's Equals.
                // Boxed values therefore compare by value and by type: boxed 5 (int) against boxed
                // 5 (int) is true, but boxed 5 (int) against boxed 5L (long) is false.
                return object.Equals(obj1, obj2);
            }
        }
        /// <summary>
        /// Two applications match when both Id and Name match. No other member of Application is
        /// read, so a difference elsewhere does not count.
        /// </summary>
        private class CommonApplicationComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // `as` yields null for an argument of any other type. Two wrong-typed arguments
                // therefore both become null and pass the reference check below as equal. One
                // wrong-typed argument against a real Application counts as different. Callers
                // must pass the matching type for the result to mean anything.
                var left = obj1 as Dratavo.MobiControl.Entities.DeviceConfiguration.Common.Application;
                var right = obj2 as Dratavo.MobiControl.Entities.DeviceConfiguration.Common.Application;
                // This catches the same instance and also the both-null case, so the next test
                // only has to handle one side being null.
                if(ReferenceEquals(left, right))
                {
                    return true;
                }
                // After the reference check, a null here means exactly one side is null or was of
                // another type, so the pair cannot match.
                if(left == null || right == null)
                {
                    return false;
                }
                // && stops at the first mismatch, so later members are not evaluated once one
                // differs. Reordering the terms changes only how much work is done, never the
                // result.
                return 
                (
                    DeviceConfigurationComparer.ComparePrimitives(left.Id, right.Id) && DeviceConfigurationComparer.ComparePrimitives(left.Name, right.Name)
                );
            }
        }
        private class DeviceEventsAuthenticationEventComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var left = obj1 as Dratavo.MobiControl.Entities.DeviceEvents.AuthenticationEvent;
                var right = obj2 as Dratavo.MobiControl.Entities.DeviceEvents.AuthenticationEvent;
                if(ReferenceEquals(left, right))
                {
                    return true;
                }
                if(left == null || right == null)
                {
                    return false;
                }
                // All four members must match, including Count and Repeat. Two events differing
                // only in Count compare as different.
                return 
                (
                    DeviceConfigurationComparer.ComparePrimitives(left.IsAdministrator, right.IsAdministrator) && DeviceConfigurationComparer.ComparePrimitives(left.IsSuccessful, right.IsSuccessful) && DeviceConfigurationComparer.ComparePrimitives(left.Count, right.Count) && DeviceConfigurationComparer.ComparePrimitives(left.Repeat, right.Repeat)
                );
            }
        }
        private class DeviceEventsDeviceActionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var left = obj1 as Dratavo.MobiControl.Entities.DeviceEvents.DeviceAction;
                var right = obj2 as Dratavo.MobiControl.Entities.DeviceEvents.DeviceAction;
                if(ReferenceEquals(left, right))
                {
                    return true;
                }
                if(left == null || right == null)
                {
                    return false;
                }
                return 
                (
                    true
                );
            }
        }
        private class DeviceEventsDeviceEventActionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var left = obj1 as Dratavo.MobiControl.Entities.DeviceEvents.DeviceEventAction;
                var right = obj2 as Dratavo.MobiControl.Entities.DeviceEvents.DeviceEventAction;
                if(ReferenceEquals(left, right))
                {
                    return true;
                }
                if(left == null || right == null)
                {
                    return false;
                }
                return 
                (
                    DeviceConfigurationComparer.CompareAbstracts(left.Event, right.Event) && DeviceConfigurationComparer.CompareAbstracts(left.Action, right.Action)
                );
            }
        }
        private class DeviceEventsDeviceEventComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var left = obj1 as Dratavo.MobiControl.Entities.DeviceEvents.DeviceEvent;
                var right = obj2 as Dratavo.MobiControl.Entities.DeviceEvents.DeviceEvent;
                if(ReferenceEquals(left, right))
                {
                    return true;
                }
                if(left == null || right == null)
                {
                    return false;
                }
                return 
                (
                    true
                );
            }
        }
        private class DeviceEventsGeofenceEventComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var left = obj1 as Dratavo.MobiControl.Entities.DeviceEvents.GeofenceEvent;
                var right = obj2 as Dratavo.MobiControl.Entities.DeviceEvents.GeofenceEvent;
                if(ReferenceEquals(left, right))
                {
                    return true;
                }
                if(left == null || right == null)
                {
                    return false;
                }
                // GeofenceId and IsEntered must both match. Entering and leaving the same geofence
                // count as different events.
                return 
                (
                    DeviceConfigurationComparer.ComparePrimitives(left.GeofenceId, right.GeofenceId) && DeviceConfigurationComparer.ComparePrimitives(left.IsEntered, right.IsEntered)
                );
            }
        }
        private class DeviceEventsOutOfContactEventComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var left = obj1 as Dratavo.MobiControl.Entities.DeviceEvents.OutOfContactEvent;
                var right = obj2 as Dratavo.MobiControl.Entities.DeviceEvents.OutOfContactEvent;
                if(ReferenceEquals(left, right))
                {
                    return true;
                }
                if(left == null || right == null)
                {
                    return false;
                }
                // Both periods take part, so two events with the same Period but different
                // RepeatActionPeriod don't match.
                return 
                (
                    DeviceConfigurationComparer.ComparePrimitives(left.Period, right.Period) && DeviceConfigurationComparer.ComparePrimitives(left.RepeatActionPeriod, right.RepeatActionPeriod)
                );
            }
        }
        private class DeviceEventsRunScriptDeviceActionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var left = obj1 as Dratavo.MobiControl.Entities.DeviceEvents.RunScriptDeviceAction;
                var right = obj2 as Dratavo.MobiControl.Entities.DeviceEvents.RunScriptDeviceAction;
                if(ReferenceEquals(left, right))
                {
                    return true;
                }
                if(left == null || right == null)
                {
                    return false;
                }
                // ScriptId and ScriptName are both compared, so a renamed script with the same id
                // counts as a change.
                return 
                (
                    DeviceConfigurationComparer.ComparePrimitives(left.ScriptId, right.ScriptId) && DeviceConfigurationComparer.ComparePrimitives(left.ScriptName, right.ScriptName)
                );
            }
        }
        private class DevicePropertyDescriptorComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var left = obj1 as Dratavo.MobiControl.Entities.DevicePropertyDescriptor;
                var right = obj2 as Dratavo.MobiControl.Entities.DevicePropertyDescriptor;
                if(ReferenceEquals(left, right))
                {
                    return true;
                }
                if(left == null || right == null)
                {
                    return false;
                }
                return 
                (
                    DeviceConfigurationComparer.ComparePrimitives(left.Id, right.Id) && DeviceConfigurationComparer.ComparePrimitives(left.Platform, right.Platform) && DeviceConfigurationComparer.CompareComplex(left.Name, right.Name) && DeviceConfigurationComparer.ComparePrimitives(left.PropertyType, right.PropertyType) && DeviceConfigurationComparer.ComparePrimitives(left.Access, right.Access)
                );
            }
        }
        private class DevicePropertyNameComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var left = obj1 as Dratavo.MobiControl.Entities.DevicePropertyName;
                var right = obj2 as Dratavo.MobiControl.Entities.DevicePropertyName;
                if(ReferenceEquals(left, right))
                {
                    return true;
                }
                if(left == null || right == null)
                {
                    return false;
                }
                // Only Value is read, so two names match exactly when their values are equal under
                // object.Equals.
                return 
                (
                    DeviceConfigurationComparer.ComparePrimitives(left.Value, right.Value)
                );
            }
        }
        private class DevicePropertyValueComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var left = obj1 as Dratavo.MobiControl.Entities.DevicePropertyValue;
                var right = obj2 as Dratavo.MobiControl.Entities.DevicePropertyValue;
                if(ReferenceEquals(left, right))
                {
                    return true;
                }
                if(left == null || right == null)
                {
                    return false;
                }
                return 
                (
                    DeviceConfigurationComparer.CompareComplex(left.Descriptor, right.Descriptor) && DeviceConfigurationComparer.ComparePrimitives(left.Value, right.Value)
                );
            }
        }
        private class iOSAirPrintPrinterComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var left = obj1 as Dratavo.MobiControl.Entities.iOS.AirPrintPrinter;
                var right = obj2 as Dratavo.MobiControl.Entities.iOS.AirPrintPrinter;
                if(ReferenceEquals(left, right))
                {
                    return true;
                }
                if(left == null || right == null)
                {
                    return false;
                }
                // Every member takes part, so the same printer at a different ResourcePath counts
                // as different.
                return 
                (
                    DeviceConfigurationComparer.ComparePrimitives(left.PrinterProfileName, right.PrinterProfileName) && DeviceConfigurationComparer.ComparePrimitives(left.IPAddress, right.IPAddress) && DeviceConfigurationComparer.ComparePrimitives(left.ResourcePath, right.ResourcePath)
                );
            }
        }
        private class iOSNetworkUsageApplicationRuleComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var left = obj1 as Dratavo.MobiControl.Entities.iOS.NetworkUsageApplicationRule;
                var right = obj2 as Dratavo.MobiControl.Entities.iOS.NetworkUsageApplicationRule;
                if(ReferenceEquals(left, right))
                {
                    return true;
                }
                if(left == null || right == null)
                {
                    return false;
                }
                // The last argument to CompareEnumerables is not the same for every collection;
                // AppIdentifierMatches passes true. Keep each collection's own flag when moving or
                // adding terms.
                return 
                (
                    DeviceConfigurationComparer.CompareEnumerables(left.AppIdentifierMatches, right.AppIdentifierMatches, true) && DeviceConfigurationComparer.ComparePrimitives(left.AllowRoamingCellularData, right.AllowRoamingCellularData) && DeviceConfigurationComparer.ComparePrimitives(left.AllowCellularData, right.AllowCellularData)
                );
            }
        }
        private class iOSSsoComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var left = obj1 as Dratavo.MobiControl.Entities.iOS.Sso;
                var right = obj2 as Dratavo.MobiControl.Entities.iOS.Sso;
                if(ReferenceEquals(left, right))
                {
                    return true;
                }
                if(left == null || right == null)
                {
                    return false;
                }
                // TargetApplications passes false and UrlPrefixes passes true to
                // CompareEnumerables. The two collections are not compared the same way, so their
                // flags must not be made equal.
                return 
                (
                    DeviceConfigurationComparer.ComparePrimitives(left.AccountName, right.AccountName) && DeviceConfigurationComparer.ComparePrimitives(left.Principal, right.Principal) && DeviceConfigurationComparer.ComparePrimitives(left.Realm, right.Realm) && DeviceConfigurationComparer.CompareEnumerables(left.TargetApplications, right.TargetApplications, false) && DeviceConfigurationComparer.CompareEnumerables(left.UrlPrefixes, right.UrlPrefixes, true) && DeviceConfigurationComparer.ComparePrimitives(left.IdentityCertificateRetrievalMethod, right.IdentityCertificateRetrievalMethod) && DeviceConfigurationComparer.ComparePrimitives(left.CertificateFileId, right.CertificateFileId)
                );
            }
        }
        private class iOSWhitelistedBookmarkComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var left = obj1 as Dratavo.MobiControl.Entities.iOS.WhitelistedBookmark;
                var right = obj2 as Dratavo.MobiControl.Entities.iOS.WhitelistedBookmark;
                if(ReferenceEquals(left, right))
                {
                    return true;
                }
                if(left == null || right == null)
                {
                    return false;
                }
                // URL, BookmarkPath and Title must all match. A bookmark renamed at the same URL
                // counts as different.
                return 
                (
                    DeviceConfigurationComparer.ComparePrimitives(left.URL, right.URL) && DeviceConfigurationComparer.ComparePrimitives(left.BookmarkPath, right.BookmarkPath) && DeviceConfigurationComparer.ComparePrimitives(left.Title, right.Title)
                );
            }
        }
        private class ScheduleComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var left = obj1 as Dratavo.MobiControl.Entities.Schedule;
                var right = obj2 as Dratavo.MobiControl.Entities.Schedule;
                if(ReferenceEquals(left, right))
                {
                    return true;
                }
                if(left == null || right == null)
                {
                    return false;
                }
                return 
                (
                    DeviceConfigurationComparer.ComparePrimitives(left.Id, right.Id) && DeviceConfigurationComparer.ComparePrimitives(left.Name, right.Name) && DeviceConfigurationComparer.ComparePrimitives(left.Period, right.Period) && DeviceConfigurationComparer.ComparePrimitives(left.DateTime, right.DateTime)
                );
            }
        }
        private class DratavoMobiControlDeviceConfigurationModelAdvancedSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var left = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AdvancedSection;
                var right = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AdvancedSection;
                if(ReferenceEquals(left, right))
                {
                    return true;
                }
                if(left == null || right == null)
                {
                    return false;
                }
                // Identity and bookkeeping members (Id, LastUpdate, OriginLogicalId, ContainerId)
                // take part in the comparison. Two sections with identical settings but LastUpdate
                // values one second apart therefore compare as different.
                return 
                (
                    DeviceConfigurationComparer.ComparePrimitives(left.LogEnabled, right.LogEnabled) && DeviceConfigurationComparer.ComparePrimitives(left.LogMinSize, right.LogMinSize) && DeviceConfigurationComparer.ComparePrimitives(left.LogMaxSize, right.LogMaxSize) && DeviceConfigurationComparer.ComparePrimitives(left.ConnectionRetryDelay, right.ConnectionRetryDelay) && DeviceConfigurationComparer.ComparePrimitives(left.RetryOnVoice, right.RetryOnVoice) && DeviceConfigurationComparer.ComparePrimitives(left.TryOnGPRS, right.TryOnGPRS) && DeviceConfigurationComparer.ComparePrimitives(left.ConnectionMode, right.ConnectionMode) && DeviceConfigurationComparer.CompareEnumerables(left.ConnectionSchedule, right.ConnectionSchedule, false) && DeviceConfigurationComparer.ComparePrimitives(left.AllowInboundRC, right.AllowInboundRC) && DeviceConfigurationComparer.ComparePrimitives(left.EnableKBHooking, right.EnableKBHooking) && DeviceConfigurationComparer.ComparePrimitives(left.ShowTrayIcon, right.ShowTrayIcon) && DeviceConfigurationComparer.ComparePrimitives(left.GPSAutoConfiguration, right.GPSAutoConfiguration) && DeviceConfigurationComparer.ComparePrimitives(left.GPSSerialPortConfiguration, right.GPSSerialPortConfiguration) && DeviceConfigurationComparer.ComparePrimitives(left.GPSInterface, right.GPSInterface) && DeviceConfigurationComparer.ComparePrimitives(left.Id, right.Id) && DeviceConfigurationComparer.ComparePrimitives(left.IsEnabled, right.IsEnabled) && DeviceConfigurationComparer.ComparePrimitives(left.LastUpdate, right.LastUpdate) && DeviceConfigurationComparer.ComparePrimitives(left.OriginLogicalId, right.OriginLogicalId) && DeviceConfigurationComparer.ComparePrimitives(left.ContainerId, right.ContainerId) && DeviceConfigurationComparer.ComparePrimitives(left.DeviceFamily, right.DeviceFamily) && DeviceConfigurationComparer.ComparePrimitives(left.IsNativeMdmPayload, right.IsNativeMdmPayload)
                );
            }
        }
        private class DratavoMobiControlDeviceConfigurationModelAgentSettingsSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var left = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AgentSettingsSection;
                var right = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AgentSettingsSection;
                if(ReferenceEquals(left, right))
                {
                    return true;
                }
                if(left == null || right == null)
                {
                    return false;
                }
                // The same bookkeeping members as in the other sections take part here. A change
                // to Id or LastUpdate alone makes two otherwise equal sections differ.
                return 
                (
                    DeviceConfigurationComparer.ComparePrimitives(left.PreventUnenrollment, right.PreventUnenrollment) && DeviceConfigurationComparer.ComparePrimitives(left.Id, right.Id) && DeviceConfigurationComparer.ComparePrimitives(left.IsEnabled, right.IsEnabled) && DeviceConfigurationComparer.ComparePrimitives(left.LastUpdate, right.LastUpdate) && DeviceConfigurationComparer.ComparePrimitives(left.OriginLogicalId, right.OriginLogicalId) && DeviceConfigurationComparer.ComparePrimitives(left.ContainerId, right.ContainerId) && DeviceConfigurationComparer.ComparePrimitives(left.DeviceFamily, right.DeviceFamily) && DeviceConfigurationComparer.ComparePrimitives(left.IsNativeMdmPayload, right.IsNativeMdmPayload)
                );
            }
        }
        private class DratavoMobiControlDeviceConfigurationModelAndroidAdvancedSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var left = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.AdvancedSection;
                var right = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.AdvancedSection;
                if(ReferenceEquals(left, right))
                {
                    return true;
                }
                if(left == null || right == null)
                {
                    return false;
                }
                // DeviceFamily comes first here but late in the non-Android AdvancedSection
                // comparer. The order changes only how soon a mismatch stops the check, not the
                // outcome.
                return 
                (
                    DeviceConfigurationComparer.ComparePrimitives(left.DeviceFamily, right.DeviceFamily) && DeviceConfigurationComparer.ComparePrimitives(left.LogEnabled, right.LogEnabled) && DeviceConfigurationComparer.ComparePrimitives(left.LogMinSize, right.LogMinSize) && DeviceConfigurationComparer.ComparePrimitives(left.LogMaxSize, right.LogMaxSize) && DeviceConfigurationComparer.ComparePrimitives(left.ConnectionRetryDelay, right.ConnectionRetryDelay) && DeviceConfigurationComparer.ComparePrimitives(left.RetryOnVoice, right.RetryOnVoice) && DeviceConfigurationComparer.ComparePrimitives(left.TryOnGPRS, right.TryOnGPRS) && DeviceConfigurationComparer.ComparePrimitives(left.ConnectionMode, right.ConnectionMode) && DeviceConfigurationComparer.CompareEnumerables(left.ConnectionSchedule, right.ConnectionSchedule, false) && DeviceConfigurationComparer.ComparePrimitives(left.Id, right.Id) && DeviceConfigurationComparer.ComparePrimitives(left.IsEnabled, right.IsEnabled) && DeviceConfigurationComparer.ComparePrimitives(left.LastUpdate, right.LastUpdate) && DeviceConfigurationComparer.ComparePrimitives(left.OriginLogicalId, right.OriginLogicalId) && DeviceConfigurationComparer.ComparePrimitives(left.ContainerId, right.ContainerId) && DeviceConfigurationComparer.ComparePrimitives(left.IsNativeMdmPayload, right.IsNativeMdmPayload)
                );
            }
        }
        private class DratavoMobiControlDeviceConfigurationModelAndroidAgentSettingsSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var left = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.AgentSettingsSection;
                var right = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.AgentSettingsSection;
                if(ReferenceEquals(left, right))
                {
                    return true;
                }
                if(left == null || right == null)
                {
                    return false;
                }
                // DeviceFamily is checked first, so sections of different families fail before any
                // other member is read.
                return 
                (
                    DeviceConfigurationComparer.ComparePrimitives(left.DeviceFamily, right.DeviceFamily) && DeviceConfigurationComparer.ComparePrimitives(left.PreventUnenrollment, right.PreventUnenrollment) && DeviceConfigurationComparer.ComparePrimitives(left.Id, right.Id) && DeviceConfigurationComparer.ComparePrimitives(left.IsEnabled, right.IsEnabled) && DeviceConfigurationComparer.ComparePrimitives(left.LastUpdate, right.LastUpdate) && DeviceConfigurationComparer.ComparePrimitives(left.OriginLogicalId, right.OriginLogicalId) && DeviceConfigurationComparer.ComparePrimitives(left.ContainerId, right.ContainerId) && DeviceConfigurationComparer.ComparePrimitives(left.IsNativeMdmPayload, right.IsNativeMdmPayload)
                );
            }
        }
        private class DratavoMobiControlDeviceConfigurationModelAndroidAntivirusSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var left = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.AntivirusSection;
                var right = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.AntivirusSection;
                if(ReferenceEquals(left, right))
                {
                    return true;
                }
                if(left == null || right == null)
                {
                    return false;
                }
                return 
                (
                    DeviceConfigurationComparer.ComparePrimitives(left.DeviceFamily, right.DeviceFamily) && DeviceConfigurationComparer.ComparePrimitives(left.FileMonitorEnabled, right.FileMonitorEnabled) && DeviceConfigurationComparer.ComparePrimitives(left.ApplicationMonitorEnabled, right.ApplicationMonitorEnabled) && DeviceConfigurationComparer.ComparePrimitives(left.QuarantineLocation, right.QuarantineLocation) && DeviceConfigurationComparer.ComparePrimitives(left.QuarantineInfectedApplications, right.QuarantineInfectedApplications) && DeviceConfigurationComparer.ComparePrimitives(left.QuarantineInfectedFiles, right.QuarantineInfectedFiles) && DeviceConfigurationComparer.ComparePrimitives(left.DeleteInfectedApplications, right.DeleteInfectedApplications) && DeviceConfigurationComparer.ComparePrimitives(left.DeleteInfectedFiles, right.DeleteInfectedFiles) && DeviceConfigurationComparer.CompareComplex(left.Whitelist, right.Whitelist) && DeviceConfigurationComparer.CompareComplex(left.ScanSchedule, right.ScanSchedule) && DeviceConfigurationComparer.CompareComplex(left.DefinitionUpdateSchedule, right.DefinitionUpdateSchedule) && DeviceConfigurationComparer.CompareComplex(left.EmptyQuarantineSchedule, right.EmptyQuarantineSchedule) && DeviceConfigurationComparer.ComparePrimitives(left.Id, right.Id) && DeviceConfigurationComparer.ComparePrimitives(left.IsEnabled, right.IsEnabled) && DeviceConfigurationComparer.ComparePrimitives(left.LastUpdate, right.LastUpdate) && DeviceConfigurationComparer.ComparePrimitives(left.OriginLogicalId, right.OriginLogicalId) && DeviceConfigurationComparer.ComparePrimitives(left.ContainerId, right.ContainerId) && DeviceConfigurationComparer.ComparePrimitives(left.IsNativeMdmPayload, right.IsNativeMdmPayload)
                );
            }
        }
        private class DratavoMobiControlDeviceConfigurationModelAndroidApplicationSettingsSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var left = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.ApplicationSettingsSection;
                var right = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.Android.ApplicationSettingsSection;
                if(ReferenceEquals(left, right))
                {
                    return true;
                }
                if(left == null || right == null)
                {
                    return false;
                }
                // Description and UserSpecifiedName are compared alongside the settings, so
                // editing only descriptive text makes two sections differ.
                return 
                (
                    DeviceConfigurationComparer.ComparePrimitives(left.DeviceFamily, right.DeviceFamily) && DeviceConfigurationComparer.ComparePrimitives(left.Description, right.Description) && DeviceConfigurationComparer.ComparePrimitives(left.InactivityTimeoutInMinutes, right.InactivityTimeoutInMinutes) && DeviceConfigurationComparer.ComparePrimitives(left.ContentRefreshIntervalInMinutes, right.ContentRefreshIntervalInMinutes) && DeviceConfigurationComparer.CompareEnumerables(left.ContentRepositories, right.ContentRepositories, false) && DeviceConfigurationComparer.ComparePrimitives(left.IsCancelDownloadsOnInactivity, right.IsCancelDownloadsOnInactivity) && DeviceConfigurationComparer.ComparePrimitives(left.UserSpecifiedName, right.UserSpecifiedName) && DeviceConfigurationComparer.ComparePrimitives(left.AllowAppToSavePassword, right.AllowAppToSavePassword) && DeviceConfigurationComparer.ComparePrimitives(left.Id, right.Id) && DeviceConfigurationComparer.ComparePrimitives(left.IsEnabled, right.IsEnabled) && DeviceConfigurationComparer.ComparePrimitives(left.LastUpdate, right.LastUpdate) && DeviceConfigurationComparer.ComparePrimitives(left.OriginLogicalId, right.OriginLogicalId) && DeviceConfigurationComparer.ComparePrimitives(left.ContainerId, right.ContainerId) && DeviceConfigurationComparer.ComparePrimitives(left.IsNativeMdmPayload, right.IsNativeMdmPayload)
                );
            }
        }
    }
}
