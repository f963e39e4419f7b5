/*
 * Compares device configuration model objects field by field, with one nested comparer per model
 * type, all derived from BaseComparer and overriding its Compare method. Each Compare casts both
 * arguments to its own model type and returns true at once when the two casts give the same
 * reference. It returns false when only one cast is null, and otherwise ANDs together property
 * checks built from the inherited helpers. ComparePrimitives handles scalar values,
 * CompareEnumerables handles collections and takes a per-property flag, and CompareComplex handles
 * single nested objects. The comparers keep no fields of their own and read only their two
 * arguments.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison
{
	using Dratavo.MobiControl.DeviceConfiguration.Model;
	
	using DratavoMobiControlDeviceConfigurationModelAndroidWebFilterSection = Dratavo.MobiControl.DeviceConfiguration.Model.Android.WebFilterSection;
	using DratavoMobiControlDeviceConfigurationModelAndroidWirelessConnection = Dratavo.MobiControl.DeviceConfiguration.Model.Android.WirelessConnection;
	using DratavoMobiControlDeviceConfigurationModelAndroidWirelessSection = Dratavo.MobiControl.DeviceConfiguration.Model.Android.WirelessSection;
	using DratavoMobiControlDeviceConfigurationModelCertificateSection = Dratavo.MobiControl.DeviceConfiguration.Model.CertificateSection;
	using DratavoMobiControlDeviceConfigurationModelCommonAntivirusApplication = Dratavo.MobiControl.DeviceConfiguration.Model.Common.AntivirusApplication;
	using DratavoMobiControlDeviceConfigurationModelCommonAntivirusFile = Dratavo.MobiControl.DeviceConfiguration.Model.Common.AntivirusFile;
	using DratavoMobiControlDeviceConfigurationModelCommonAntivirusItems = Dratavo.MobiControl.DeviceConfiguration.Model.Common.AntivirusItems;
	using DratavoMobiControlDeviceConfigurationModelCommonAntivirusSection = Dratavo.MobiControl.DeviceConfiguration.Model.Common.AntivirusSection;
	using DratavoMobiControlDeviceConfigurationModelCommonAppContentRepositorySetting = Dratavo.MobiControl.DeviceConfiguration.Model.Common.AppContentRepositorySetting;
	using DratavoMobiControlDeviceConfigurationModelCommonApplicationSettingsSection = Dratavo.MobiControl.DeviceConfiguration.Model.Common.ApplicationSettingsSection;
	using DratavoMobiControlDeviceConfigurationModelCommonAppRunControlProfile = Dratavo.MobiControl.DeviceConfiguration.Model.Common.AppRunControlProfile;
	using DratavoMobiControlDeviceConfigurationModelCommonAppRunControlSection = Dratavo.MobiControl.DeviceConfiguration.Model.Common.AppRunControlSection;
	using DratavoMobiControlDeviceConfigurationModelCommonArubaViaConnection = Dratavo.MobiControl.DeviceConfiguration.Model.Common.ArubaViaConnection;
	using DratavoMobiControlDeviceConfigurationModelCommonAuthenticationSection = Dratavo.MobiControl.DeviceConfiguration.Model.Common.AuthenticationSection;
	using DratavoMobiControlDeviceConfigurationModelCommonCiscoAnyConnectConnection = Dratavo.MobiControl.DeviceConfiguration.Model.Common.CiscoAnyConnectConnection;
	using DratavoMobiControlDeviceConfigurationModelCommonConnectionSchedule = Dratavo.MobiControl.DeviceConfiguration.Model.Common.ConnectionSchedule;
	
	internal static partial class DeviceConfigurationComparer
	{
		/// <summary>
		/// Equality check for the Android web filter section. It covers its own filter settings and
		/// the section-level metadata that most section comparers in this file repeat.
		/// </summary>
		private class DratavoMobiControlDeviceConfigurationModelAndroidWebFilterSectionComparer: BaseComparer
		{
			/// <summary>
			/// The arguments are typed as object so the base type can call every nested comparer
			/// the same way. Each type-specific step happens after the casts below.
			/// </summary>
			public override bool Compare(object obj1, object obj2)
			{
				// The as cast gives null instead of throwing when the argument is null or of
				// another type. Both of those cases then flow into the null checks that follow.
				DratavoMobiControlDeviceConfigurationModelAndroidWebFilterSection e1 = obj1 as DratavoMobiControlDeviceConfigurationModelAndroidWebFilterSection;
				DratavoMobiControlDeviceConfigurationModelAndroidWebFilterSection e2 = obj2 as DratavoMobiControlDeviceConfigurationModelAndroidWebFilterSection;
				
				// This is true when both arguments are the same instance or when both casts gave
				// null. For example, Compare(null, null) returns true here, and so does a call
				// where neither argument is a web filter section.
				if(object.ReferenceEquals(e1, e2)) return true;
				// Exactly one side is null at this point. Compare(section, null) returns false,
				// and so does Compare(section, someOtherTypeObject), because that cast also yields
				// null.
				if(e1 == null || e2 == null) return false;
				// && stops at the first mismatch, so later helpers, including the collection
				// walks, only run while every earlier check has passed. Whitelist is passed false
				// and WebFilterCategories true, so the two lists go through CompareEnumerables
				// with different flags. Metadata such as LastUpdate is part of the chain. Two
				// sections that match in every filter setting but differ only in LastUpdate
				// therefore compare unequal.
				return ComparePrimitives(e1.DeviceFamily, e2.DeviceFamily) && ComparePrimitives(e1.BlockPageUrl, e2.BlockPageUrl) && CompareEnumerables(e1.Whitelist, e2.Whitelist, false) && CompareEnumerables(e1.WebFilterCategories, e2.WebFilterCategories, true) && ComparePrimitives(e1.Id, e2.Id) && ComparePrimitives(e1.IsEnabled, e2.IsEnabled) && ComparePrimitives(e1.LastUpdate, e2.LastUpdate) && ComparePrimitives(e1.OriginLogicalId, e2.OriginLogicalId) && ComparePrimitives(e1.ContainerId, e2.ContainerId) && ComparePrimitives(e1.IsNativeMdmPayload, e2.IsNativeMdmPayload);
			}
		}
		/// <summary>
		/// Equality check for a single Android wireless connection entry. It has no section
		/// metadata, only the four connection fields.
		/// </summary>
		private class DratavoMobiControlDeviceConfigurationModelAndroidWirelessConnectionComparer: BaseComparer
		{
			public override bool Compare(object obj1, object obj2)
			{
				// A null argument or one of another type becomes null, and the checks below decide
				// what that means.
				DratavoMobiControlDeviceConfigurationModelAndroidWirelessConnection e1 = obj1 as DratavoMobiControlDeviceConfigurationModelAndroidWirelessConnection;
				DratavoMobiControlDeviceConfigurationModelAndroidWirelessConnection e2 = obj2 as DratavoMobiControlDeviceConfigurationModelAndroidWirelessConnection;
				
				// The same instance on both sides, or two nulls, counts as equal without reading
				// any field.
				if(object.ReferenceEquals(e1, e2)) return true;
				if(e1 == null || e2 == null) return false;
				// The four fields go through ComparePrimitives in order. A differing SSID ends the
				// check before SecurityMode or PrivateSharedKey are read.
				return ComparePrimitives(e1.SSID, e2.SSID) && ComparePrimitives(e1.PrivateNetwork, e2.PrivateNetwork) && ComparePrimitives(e1.SecurityMode, e2.SecurityMode) && ComparePrimitives(e1.PrivateSharedKey, e2.PrivateSharedKey);
			}
		}
		/// <summary>
		/// Equality check for the Android wireless section that holds the connection list.
		/// </summary>
		private class DratavoMobiControlDeviceConfigurationModelAndroidWirelessSectionComparer: BaseComparer
		{
			public override bool Compare(object obj1, object obj2)
			{
				// The casts follow the same null-or-other-type rule as every comparer in this
				// file.
				DratavoMobiControlDeviceConfigurationModelAndroidWirelessSection e1 = obj1 as DratavoMobiControlDeviceConfigurationModelAndroidWirelessSection;
				DratavoMobiControlDeviceConfigurationModelAndroidWirelessSection e2 = obj2 as DratavoMobiControlDeviceConfigurationModelAndroidWirelessSection;
				
				// Returns true for the same reference or for two null casts.
				if(object.ReferenceEquals(e1, e2)) return true;
				// Returns false when only one side is a wireless section.
				if(e1 == null || e2 == null) return false;
				// Connections comes first in the chain. The collection is compared, with flag
				// false, whenever both sections are non-null, even if a scalar such as
				// NumberOfAccounts would fail afterwards.
				return CompareEnumerables(e1.Connections, e2.Connections, false) && ComparePrimitives(e1.NumberOfAccounts, e2.NumberOfAccounts) && ComparePrimitives(e1.UniqueCharacteristic, e2.UniqueCharacteristic) && ComparePrimitives(e1.DeviceFamily, e2.DeviceFamily) && ComparePrimitives(e1.Id, e2.Id) && ComparePrimitives(e1.IsEnabled, e2.IsEnabled) && ComparePrimitives(e1.LastUpdate, e2.LastUpdate) && ComparePrimitives(e1.OriginLogicalId, e2.OriginLogicalId) && ComparePrimitives(e1.ContainerId, e2.ContainerId) && ComparePrimitives(e1.IsNativeMdmPayload, e2.IsNativeMdmPayload);
			}
		}
		/// <summary>
		/// Equality check for the certificate section, which refers to certificates and templates
		/// through two id collections.
		/// </summary>
		private class DratavoMobiControlDeviceConfigurationModelCertificateSectionComparer: BaseComparer
		{
			public override bool Compare(object obj1, object obj2)
			{
				DratavoMobiControlDeviceConfigurationModelCertificateSection e1 = obj1 as DratavoMobiControlDeviceConfigurationModelCertificateSection;
				DratavoMobiControlDeviceConfigurationModelCertificateSection e2 = obj2 as DratavoMobiControlDeviceConfigurationModelCertificateSection;
				
				// Returns true for the same instance or when both casts gave null.
				if(object.ReferenceEquals(e1, e2)) return true;
				// A one-sided null, from a null argument or a wrong type, returns false.
				if(e1 == null || e2 == null) return false;
				// Both id collections are passed flag true, unlike the connection lists elsewhere
				// in this file, which pass false. The section metadata checks follow only when
				// both collections match.
				return CompareEnumerables(e1.CertificateIds, e2.CertificateIds, true) && CompareEnumerables(e1.CertificateTemplateIds, e2.CertificateTemplateIds, true) && ComparePrimitives(e1.Id, e2.Id) && ComparePrimitives(e1.IsEnabled, e2.IsEnabled) && ComparePrimitives(e1.LastUpdate, e2.LastUpdate) && ComparePrimitives(e1.OriginLogicalId, e2.OriginLogicalId) && ComparePrimitives(e1.ContainerId, e2.ContainerId) && ComparePrimitives(e1.DeviceFamily, e2.DeviceFamily) && ComparePrimitives(e1.IsNativeMdmPayload, e2.IsNativeMdmPayload);
			}
		}
		/// <summary>
		/// Equality check for one antivirus application entry, keyed by package and display name.
		/// </summary>
		private class DratavoMobiControlDeviceConfigurationModelCommonAntivirusApplicationComparer: BaseComparer
		{
			public override bool Compare(object obj1, object obj2)
			{
				DratavoMobiControlDeviceConfigurationModelCommonAntivirusApplication e1 = obj1 as DratavoMobiControlDeviceConfigurationModelCommonAntivirusApplication;
				DratavoMobiControlDeviceConfigurationModelCommonAntivirusApplication e2 = obj2 as DratavoMobiControlDeviceConfigurationModelCommonAntivirusApplication;
				
				// Returns true for the same reference or two null casts.
				if(object.ReferenceEquals(e1, e2)) return true;
				if(e1 == null || e2 == null) return false;
				// An entry with the same PackageId but a different DisplayName compares unequal,
				// because both fields are in the chain.
				return ComparePrimitives(e1.PackageId, e2.PackageId) && ComparePrimitives(e1.DisplayName, e2.DisplayName);
			}
		}
		/// <summary>
		/// Equality check for one antivirus file entry.
		/// </summary>
		private class DratavoMobiControlDeviceConfigurationModelCommonAntivirusFileComparer: BaseComparer
		{
			public override bool Compare(object obj1, object obj2)
			{
				DratavoMobiControlDeviceConfigurationModelCommonAntivirusFile e1 = obj1 as DratavoMobiControlDeviceConfigurationModelCommonAntivirusFile;
				DratavoMobiControlDeviceConfigurationModelCommonAntivirusFile e2 = obj2 as DratavoMobiControlDeviceConfigurationModelCommonAntivirusFile;
				
				// Returns true for the same reference or two null casts.
				if(object.ReferenceEquals(e1, e2)) return true;
				// Returns false when only one side is an antivirus file.
				if(e1 == null || e2 == null) return false;
				// Path, FileSize and Checksum must all match. Two entries with the same Path but
				// different sizes, for example 100 and 101, return false at the FileSize step, and
				// Checksum is not read.
				return ComparePrimitives(e1.Path, e2.Path) && ComparePrimitives(e1.FileSize, e2.FileSize) && ComparePrimitives(e1.Checksum, e2.Checksum);
			}
		}
		/// <summary>
		/// Equality check for a container that holds an application list and a file list, with no
		/// metadata of its own.
		/// </summary>
		private class DratavoMobiControlDeviceConfigurationModelCommonAntivirusItemsComparer: BaseComparer
		{
			public override bool Compare(object obj1, object obj2)
			{
				DratavoMobiControlDeviceConfigurationModelCommonAntivirusItems e1 = obj1 as DratavoMobiControlDeviceConfigurationModelCommonAntivirusItems;
				DratavoMobiControlDeviceConfigurationModelCommonAntivirusItems e2 = obj2 as DratavoMobiControlDeviceConfigurationModelCommonAntivirusItems;
				
				// Returns true for the same reference or two null casts.
				if(object.ReferenceEquals(e1, e2)) return true;
				if(e1 == null || e2 == null) return false;
				// Both lists use flag false. Files is compared only when Applications already
				// matched.
				return CompareEnumerables(e1.Applications, e2.Applications, false) && CompareEnumerables(e1.Files, e2.Files, false);
			}
		}
		/// <summary>
		/// Equality check for the antivirus section, the longest chain here that mixes scalar,
		/// nested-object and metadata checks.
		/// </summary>
		private class DratavoMobiControlDeviceConfigurationModelCommonAntivirusSectionComparer: BaseComparer
		{
			public override bool Compare(object obj1, object obj2)
			{
				DratavoMobiControlDeviceConfigurationModelCommonAntivirusSection e1 = obj1 as DratavoMobiControlDeviceConfigurationModelCommonAntivirusSection;
				DratavoMobiControlDeviceConfigurationModelCommonAntivirusSection e2 = obj2 as DratavoMobiControlDeviceConfigurationModelCommonAntivirusSection;
				
				// Returns true for the same reference or two null casts.
				if(object.ReferenceEquals(e1, e2)) return true;
				// A one-sided null returns false before any property is read.
				if(e1 == null || e2 == null) return false;
				// Seven monitor and quarantine settings come first. Whitelist and the three
				// schedules then go through CompareComplex as single nested objects, not through
				// CompareEnumerables, and the section metadata comes last.
				return ComparePrimitives(e1.FileMonitorEnabled, e2.FileMonitorEnabled) && ComparePrimitives(e1.ApplicationMonitorEnabled, e2.ApplicationMonitorEnabled) && ComparePrimitives(e1.QuarantineLocation, e2.QuarantineLocation) && ComparePrimitives(e1.QuarantineInfectedApplications, e2.QuarantineInfectedApplications) && ComparePrimitives(e1.QuarantineInfectedFiles, e2.QuarantineInfectedFiles) && ComparePrimitives(e1.DeleteInfectedApplications, e2.DeleteInfectedApplications) && ComparePrimitives(e1.DeleteInfectedFiles, e2.DeleteInfectedFiles) && CompareComplex(e1.Whitelist, e2.Whitelist) && CompareComplex(e1.ScanSchedule, e2.ScanSchedule) && CompareComplex(e1.DefinitionUpdateSchedule, e2.DefinitionUpdateSchedule) && CompareComplex(e1.EmptyQuarantineSchedule, e2.EmptyQuarantineSchedule) && ComparePrimitives(e1.Id, e2.Id) && ComparePrimitives(e1.IsEnabled, e2.IsEnabled) && ComparePrimitives(e1.LastUpdate, e2.LastUpdate) && ComparePrimitives(e1.OriginLogicalId, e2.OriginLogicalId) && ComparePrimitives(e1.ContainerId, e2.ContainerId) && ComparePrimitives(e1.DeviceFamily, e2.DeviceFamily) && ComparePrimitives(e1.IsNativeMdmPayload, e2.IsNativeMdmPayload);
			}
		}
		/// <summary>
		/// Equality check for one content repository setting. Its chain is scalar only and covers
		/// address, credentials, network and data-sharing options.
		/// </summary>
		private class DratavoMobiControlDeviceConfigurationModelCommonAppContentRepositorySettingComparer: BaseComparer
		{
			public override bool Compare(object obj1, object obj2)
			{
				DratavoMobiControlDeviceConfigurationModelCommonAppContentRepositorySetting e1 = obj1 as DratavoMobiControlDeviceConfigurationModelCommonAppContentRepositorySetting;
				DratavoMobiControlDeviceConfigurationModelCommonAppContentRepositorySetting e2 = obj2 as DratavoMobiControlDeviceConfigurationModelCommonAppContentRepositorySetting;
				
				// Returns true for the same reference or two null casts.
				if(object.ReferenceEquals(e1, e2)) return true;
				if(e1 == null || e2 == null) return false;
				// There are twenty ComparePrimitives calls and no collection or nested-object
				// helper. Id is checked first, so settings with different Ids stop there. Password
				// and the Allow flags are compared like any other scalar, and ExcludedFileFormats
				// also goes through ComparePrimitives.
				return ComparePrimitives(e1.Id, e2.Id) && ComparePrimitives(e1.RepositoryAddress, e2.RepositoryAddress) && ComparePrimitives(e1.RepositoryType, e2.RepositoryType) && ComparePrimitives(e1.RepositoryFilter, e2.RepositoryFilter) && ComparePrimitives(e1.RepositoryTargetFolder, e2.RepositoryTargetFolder) && ComparePrimitives(e1.RepositoryFolderPath, e2.RepositoryFolderPath) && ComparePrimitives(e1.Authentication, e2.Authentication) && ComparePrimitives(e1.Domain, e2.Domain) && ComparePrimitives(e1.UserName, e2.UserName) && ComparePrimitives(e1.Password, e2.Password) && ComparePrimitives(e1.UsesEnterpriseResourceAccessFilter, e2.UsesEnterpriseResourceAccessFilter) && ComparePrimitives(e1.EnterpriseResourceAccessFilterName, e2.EnterpriseResourceAccessFilterName) && ComparePrimitives(e1.DownloadOverCellular, e2.DownloadOverCellular) && ComparePrimitives(e1.DownloadOnRoaming, e2.DownloadOnRoaming) && ComparePrimitives(e1.EnableDataLeakagePrevention, e2.EnableDataLeakagePrevention) && ComparePrimitives(e1.AllowEdit, e2.AllowEdit) && ComparePrimitives(e1.AllowShare, e2.AllowShare) && ComparePrimitives(e1.AllowCopyPaste, e2.AllowCopyPaste) && ComparePrimitives(e1.AllowPrint, e2.AllowPrint) && ComparePrimitives(e1.ExcludedFileFormats, e2.ExcludedFileFormats);
			}
		}
		/// <summary>
		/// Equality check for the application settings section, which owns the list of content
		/// repositories.
		/// </summary>
		private class DratavoMobiControlDeviceConfigurationModelCommonApplicationSettingsSectionComparer: BaseComparer
		{
			public override bool Compare(object obj1, object obj2)
			{
				DratavoMobiControlDeviceConfigurationModelCommonApplicationSettingsSection e1 = obj1 as DratavoMobiControlDeviceConfigurationModelCommonApplicationSettingsSection;
				DratavoMobiControlDeviceConfigurationModelCommonApplicationSettingsSection e2 = obj2 as DratavoMobiControlDeviceConfigurationModelCommonApplicationSettingsSection;
				
				// Returns true for the same reference or two null casts.
				if(object.ReferenceEquals(e1, e2)) return true;
				if(e1 == null || e2 == null) return false;
				// ContentRepositories is compared with flag false as the fourth step. It runs only
				// after Description and both minute values match, and the section metadata is
				// checked only after the list matches.
				return ComparePrimitives(e1.Description, e2.Description) && ComparePrimitives(e1.InactivityTimeoutInMinutes, e2.InactivityTimeoutInMinutes) && ComparePrimitives(e1.ContentRefreshIntervalInMinutes, e2.ContentRefreshIntervalInMinutes) && CompareEnumerables(e1.ContentRepositories, e2.ContentRepositories, false) && ComparePrimitives(e1.IsCancelDownloadsOnInactivity, e2.IsCancelDownloadsOnInactivity) && ComparePrimitives(e1.UserSpecifiedName, e2.UserSpecifiedName) && ComparePrimitives(e1.AllowAppToSavePassword, e2.AllowAppToSavePassword) && ComparePrimitives(e1.Id, e2.Id) && ComparePrimitives(e1.IsEnabled, e2.IsEnabled) && ComparePrimitives(e1.LastUpdate, e2.LastUpdate) && ComparePrimitives(e1.OriginLogicalId, e2.OriginLogicalId) && ComparePrimitives(e1.ContainerId, e2.ContainerId) && ComparePrimitives(e1.DeviceFamily, e2.DeviceFamily) && ComparePrimitives(e1.IsNativeMdmPayload, e2.IsNativeMdmPayload);
			}
		}
		/// <summary>
		/// Equality check for one run-control profile.
		/// </summary>
		private class DratavoMobiControlDeviceConfigurationModelCommonAppRunControlProfileComparer: BaseComparer
		{
			public override bool Compare(object obj1, object obj2)
			{
				DratavoMobiControlDeviceConfigurationModelCommonAppRunControlProfile e1 = obj1 as DratavoMobiControlDeviceConfigurationModelCommonAppRunControlProfile;
				DratavoMobiControlDeviceConfigurationModelCommonAppRunControlProfile e2 = obj2 as DratavoMobiControlDeviceConfigurationModelCommonAppRunControlProfile;
				
				// Returns true for the same reference or two null casts.
				if(object.ReferenceEquals(e1, e2)) return true;
				if(e1 == null || e2 == null) return false;
				// Only Id is compared. Any other properties a profile carries have no effect on
				// the result of this comparer.
				return ComparePrimitives(e1.Id, e2.Id);
			}
		}
		/// <summary>
		/// Equality check for the application run-control section and its profile list.
		/// </summary>
		private class DratavoMobiControlDeviceConfigurationModelCommonAppRunControlSectionComparer: BaseComparer
		{
			public override bool Compare(object obj1, object obj2)
			{
				DratavoMobiControlDeviceConfigurationModelCommonAppRunControlSection e1 = obj1 as DratavoMobiControlDeviceConfigurationModelCommonAppRunControlSection;
				DratavoMobiControlDeviceConfigurationModelCommonAppRunControlSection e2 = obj2 as DratavoMobiControlDeviceConfigurationModelCommonAppRunControlSection;
				
				// Returns true for the same reference or two null casts.
				if(object.ReferenceEquals(e1, e2)) return true;
				if(e1 == null || e2 == null) return false;
				// Enabled and IsEnabled are separate steps, so a section must match on both.
				// Profiles uses flag false, and each of its elements is a profile type that the
				// comparer above judges by Id alone.
				return ComparePrimitives(e1.AppControlMode, e2.AppControlMode) && ComparePrimitives(e1.NotifyUser, e2.NotifyUser) && ComparePrimitives(e1.NotifyServer, e2.NotifyServer) && ComparePrimitives(e1.Enabled, e2.Enabled) && ComparePrimitives(e1.Learn, e2.Learn) && CompareEnumerables(e1.Profiles, e2.Profiles, false) && ComparePrimitives(e1.Id, e2.Id) && ComparePrimitives(e1.IsEnabled, e2.IsEnabled) && ComparePrimitives(e1.LastUpdate, e2.LastUpdate) && ComparePrimitives(e1.OriginLogicalId, e2.OriginLogicalId) && ComparePrimitives(e1.ContainerId, e2.ContainerId) && ComparePrimitives(e1.DeviceFamily, e2.DeviceFamily) && ComparePrimitives(e1.IsNativeMdmPayload, e2.IsNativeMdmPayload);
			}
		}
		/// <summary>
		/// Equality check for one VPN connection of this type. It covers authentication, identity
		/// certificate, actions, server and proxy settings.
		/// </summary>
		private class DratavoMobiControlDeviceConfigurationModelCommonArubaViaConnectionComparer: BaseComparer
		{
			public override bool Compare(object obj1, object obj2)
			{
				DratavoMobiControlDeviceConfigurationModelCommonArubaViaConnection e1 = obj1 as DratavoMobiControlDeviceConfigurationModelCommonArubaViaConnection;
				DratavoMobiControlDeviceConfigurationModelCommonArubaViaConnection e2 = obj2 as DratavoMobiControlDeviceConfigurationModelCommonArubaViaConnection;
				
				// Returns true for the same reference or two null casts.
				if(object.ReferenceEquals(e1, e2)) return true;
				// A one-sided null returns false.
				if(e1 == null || e2 == null) return false;
				// Actions uses flag false. ProxyServer and PerAppSettings are nested objects
				// handled by CompareComplex, and they come last, so they are compared only after
				// every scalar, including Password, has matched.
				return ComparePrimitives(e1.AuthenticationMode, e2.AuthenticationMode) && ComparePrimitives(e1.IdentityCertificateRetrievalMethod, e2.IdentityCertificateRetrievalMethod) && ComparePrimitives(e1.IdentityCertificateId, e2.IdentityCertificateId) && ComparePrimitives(e1.IdentityScepGuid, e2.IdentityScepGuid) && CompareEnumerables(e1.Actions, e2.Actions, false) && ComparePrimitives(e1.Name, e2.Name) && ComparePrimitives(e1.ServerAddress, e2.ServerAddress) && ComparePrimitives(e1.Domain, e2.Domain) && ComparePrimitives(e1.UserNameFormat, e2.UserNameFormat) && ComparePrimitives(e1.Account, e2.Account) && ComparePrimitives(e1.Password, e2.Password) && ComparePrimitives(e1.ProxyServerMode, e2.ProxyServerMode) && ComparePrimitives(e1.ProxyConfigurationAddress, e2.ProxyConfigurationAddress) && CompareComplex(e1.ProxyServer, e2.ProxyServer) && CompareComplex(e1.PerAppSettings, e2.PerAppSettings);
			}
		}
		/// <summary>
		/// Equality check for the authentication section.
		/// </summary>
		private class DratavoMobiControlDeviceConfigurationModelCommonAuthenticationSectionComparer: BaseComparer
		{
			public override bool Compare(object obj1, object obj2)
			{
				DratavoMobiControlDeviceConfigurationModelCommonAuthenticationSection e1 = obj1 as DratavoMobiControlDeviceConfigurationModelCommonAuthenticationSection;
				DratavoMobiControlDeviceConfigurationModelCommonAuthenticationSection e2 = obj2 as DratavoMobiControlDeviceConfigurationModelCommonAuthenticationSection;
				
				// Returns true for the same reference or two null casts.
				if(object.ReferenceEquals(e1, e2)) return true;
				if(e1 == null || e2 == null) return false;
				// IdleTimeoutInMinutes goes through ComparePrimitives and IdleTimeout through
				// CompareComplex. Both must match, so two sections with equal minute values but
				// different IdleTimeout objects still compare unequal.
				return ComparePrimitives(e1.PasswordQuality, e2.PasswordQuality) && ComparePrimitives(e1.NotifyUserOfPoorQualityPassword, e2.NotifyUserOfPoorQualityPassword) && ComparePrimitives(e1.IdleTimeoutInMinutes, e2.IdleTimeoutInMinutes) && CompareComplex(e1.IdleTimeout, e2.IdleTimeout) && ComparePrimitives(e1.MaximumFailedAttempts, e2.MaximumFailedAttempts) && ComparePrimitives(e1.MinimumPasswordLength, e2.MinimumPasswordLength) && ComparePrimitives(e1.Id, e2.Id) && ComparePrimitives(e1.IsEnabled, e2.IsEnabled) && ComparePrimitives(e1.LastUpdate, e2.LastUpdate) && ComparePrimitives(e1.OriginLogicalId, e2.OriginLogicalId) && ComparePrimitives(e1.ContainerId, e2.ContainerId) && ComparePrimitives(e1.DeviceFamily, e2.DeviceFamily) && ComparePrimitives(e1.IsNativeMdmPayload, e2.IsNativeMdmPayload);
			}
		}
		/// <summary>
		/// Equality check for the second VPN connection type. Its chain matches the one above with
		/// Group added at the front.
		/// </summary>
		private class DratavoMobiControlDeviceConfigurationModelCommonCiscoAnyConnectConnectionComparer: BaseComparer
		{
			public override bool Compare(object obj1, object obj2)
			{
				DratavoMobiControlDeviceConfigurationModelCommonCiscoAnyConnectConnection e1 = obj1 as DratavoMobiControlDeviceConfigurationModelCommonCiscoAnyConnectConnection;
				DratavoMobiControlDeviceConfigurationModelCommonCiscoAnyConnectConnection e2 = obj2 as DratavoMobiControlDeviceConfigurationModelCommonCiscoAnyConnectConnection;
				
				// Returns true for the same reference or two null casts.
				if(object.ReferenceEquals(e1, e2)) return true;
				if(e1 == null || e2 == null) return false;
				// Group is checked first. Two connections that differ only in Group return false
				// before Actions or the nested proxy objects are compared.
				return ComparePrimitives(e1.Group, e2.Group) && ComparePrimitives(e1.AuthenticationMode, e2.AuthenticationMode) && ComparePrimitives(e1.IdentityCertificateRetrievalMethod, e2.IdentityCertificateRetrievalMethod) && ComparePrimitives(e1.IdentityCertificateId, e2.IdentityCertificateId) && ComparePrimitives(e1.IdentityScepGuid, e2.IdentityScepGuid) && CompareEnumerables(e1.Actions, e2.Actions, false) && ComparePrimitives(e1.Name, e2.Name) && ComparePrimitives(e1.ServerAddress, e2.ServerAddress) && ComparePrimitives(e1.Domain, e2.Domain) && ComparePrimitives(e1.UserNameFormat, e2.UserNameFormat) && ComparePrimitives(e1.Account, e2.Account) && ComparePrimitives(e1.Password, e2.Password) && ComparePrimitives(e1.ProxyServerMode, e2.ProxyServerMode) && ComparePrimitives(e1.ProxyConfigurationAddress, e2.ProxyConfigurationAddress) && CompareComplex(e1.ProxyServer, e2.ProxyServer) && CompareComplex(e1.PerAppSettings, e2.PerAppSettings);
			}
		}
		/// <summary>
		/// Equality check for a connection schedule.
		/// </summary>
		private class DratavoMobiControlDeviceConfigurationModelCommonConnectionScheduleComparer: BaseComparer
		{
			public override bool Compare(object obj1, object obj2)
			{
				DratavoMobiControlDeviceConfigurationModelCommonConnectionSchedule e1 = obj1 as DratavoMobiControlDeviceConfigurationModelCommonConnectionSchedule;
				DratavoMobiControlDeviceConfigurationModelCommonConnectionSchedule e2 = obj2 as DratavoMobiControlDeviceConfigurationModelCommonConnectionSchedule;
				
				// Returns true for the same reference or two null casts.
				if(object.ReferenceEquals(e1, e2)) return true;
				if(e1 == null || e2 == null) return false;
				// Mode, StartTime and EndTime must all be equal. A schedule with the same Mode but
				// a different StartTime returns false without EndTime being read.
				return ComparePrimitives(e1.Mode, e2.Mode) && ComparePrimitives(e1.StartTime, e2.StartTime) && ComparePrimitives(e1.EndTime, e2.EndTime);
			}
		}
	}
}
