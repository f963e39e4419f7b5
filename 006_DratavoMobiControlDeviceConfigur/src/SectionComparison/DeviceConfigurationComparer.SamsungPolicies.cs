using System.CodeDom.Compiler;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung;







namespace Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison
{
	static partial class DeviceConfigurationComparer
	{
		/// <summary>
		/// Equality for an EmailSection. Members are checked one by one and joined with &amp;&amp;,
		/// so the chain stops at the first member that differs.
		/// </summary>
		class DratavoMobiControlDeviceConfigurationModelAndroidSamsungEmailSectionComparer : BaseComparer
		{
			/// <summary>
			/// This returns true when both arguments are the same instance or both act as null.
			/// Otherwise every listed member must match.
			/// </summary>
			public override bool Compare(object obj1, object obj2)
			{
				
				// The as cast gives null for any argument that is not an EmailSection, so an
				// argument of another type is treated like a null one.
				var x1 = obj1 as EmailSection;
				var x2 = obj2 as EmailSection;
				
				// This catches the same instance and the case where both sides are null. Two
				// arguments that are both of another type both cast to null, so they compare equal
				// here.
				if (ReferenceEquals(x1, x2))
					return true;
				
				// Exactly one side is null at this point. Past this line, both sides can be read
				// without a null check.
				if (x1 == null || x2 == null)
					return false;
				
				// The leading true lets every member line start with &&, so a member can be added,
				// removed or moved one line at a time. Accounts is compared with false as the last
				// argument of CompareEnumerables. LastUpdate is part of equality, so two sections
				// that differ only in that value compare unequal.
				return true
					
					&& ComparePrimitives(x1.NumberOfAccounts, x2.NumberOfAccounts) 
					
					&& ComparePrimitives(x1.UniqueCharacteristic, x2.UniqueCharacteristic) 
					
					&& ComparePrimitives(x1.DeviceFamily, x2.DeviceFamily) 
					
					&& ComparePrimitives(x1.IsApplicableToContainerOnly, x2.IsApplicableToContainerOnly) 
					
					&& ComparePrimitives(x1.UserSpecifiedName, x2.UserSpecifiedName) 
					
					&& CompareEnumerables(x1.Accounts, x2.Accounts, false) 
					
					&& ComparePrimitives(x1.Id, x2.Id) 
					
					&& ComparePrimitives(x1.IsEnabled, x2.IsEnabled) 
					
					&& ComparePrimitives(x1.LastUpdate, x2.LastUpdate) 
					
					&& ComparePrimitives(x1.OriginLogicalId, x2.OriginLogicalId) 
					
					&& ComparePrimitives(x1.ContainerId, x2.ContainerId) 
					
					&& ComparePrimitives(x1.IsNativeMdmPayload, x2.IsNativeMdmPayload) 
					
				;
				 
			}

		}
		/// <summary>
		/// This comparer checks only its own ten settings. Unlike the section comparers, it does
		/// not check Id, IsEnabled, LastUpdate, OriginLogicalId, ContainerId or IsNativeMdmPayload.
		/// </summary>
		class DratavoMobiControlDeviceConfigurationModelAndroidSamsungEnterpriseWirelessSettingsComparer : BaseComparer
		{
			public override bool Compare(object obj1, object obj2)
			{
				
				var x1 = obj1 as EnterpriseWirelessSettings;
				var x2 = obj2 as EnterpriseWirelessSettings;
				
				if (ReferenceEquals(x1, x2))
					return true;
				
				if (x1 == null || x2 == null)
					return false;
				
				// UserName, Password and the certificate ids are compared as plain values.
				// Changing only the password makes two settings objects unequal.
				return true
					
					&& ComparePrimitives(x1.Protocols, x2.Protocols) 
					
					&& ComparePrimitives(x1.UserNameFormat, x2.UserNameFormat) 
					
					&& ComparePrimitives(x1.InnerIdentityMode, x2.InnerIdentityMode) 
					
					&& ComparePrimitives(x1.UserName, x2.UserName) 
					
					&& ComparePrimitives(x1.AnonymousIdentity, x2.AnonymousIdentity) 
					
					&& ComparePrimitives(x1.Password, x2.Password) 
					
					&& ComparePrimitives(x1.IdentityCertificateRetrievalMethod, x2.IdentityCertificateRetrievalMethod) 
					
					&& ComparePrimitives(x1.IdentityCertificateId, x2.IdentityCertificateId) 
					
					&& ComparePrimitives(x1.RootCertificateId, x2.RootCertificateId) 
					
					&& ComparePrimitives(x1.OuterIdentity, x2.OuterIdentity) 
					
				;
				 
			}

		}
		/// <summary>
		/// This compares every feature switch of the section, then the shared section members. A
		/// switch added to FeatureControlSection takes no part in equality until a line is added
		/// for it here.
		/// </summary>
		class DratavoMobiControlDeviceConfigurationModelAndroidSamsungFeatureControlSectionComparer : BaseComparer
		{
			public override bool Compare(object obj1, object obj2)
			{
				
				var x1 = obj1 as FeatureControlSection;
				var x2 = obj2 as FeatureControlSection;
				
				if (ReferenceEquals(x1, x2))
					return true;
				
				if (x1 == null || x2 == null)
					return false;
				
				// DeviceFamily is checked after all the switches here, while most comparers check
				// it first. Its place changes how early a mismatch ends the chain, not which
				// members must match.
				return true
					
					&& ComparePrimitives(x1.DisableCamera, x2.DisableCamera) 
					
					&& ComparePrimitives(x1.DisableMicrophone, x2.DisableMicrophone) 
					
					&& ComparePrimitives(x1.DisableFactoryReset, x2.DisableFactoryReset) 
					
					&& ComparePrimitives(x1.DisableScreenCapture, x2.DisableScreenCapture) 
					
					&& ComparePrimitives(x1.DisableMockLocations, x2.DisableMockLocations) 
					
					&& ComparePrimitives(x1.DisableClipboard, x2.DisableClipboard) 
					
					&& ComparePrimitives(x1.DisableUsbMediaPlayer, x2.DisableUsbMediaPlayer) 
					
					&& ComparePrimitives(x1.DisableNfc, x2.DisableNfc) 
					
					&& ComparePrimitives(x1.DisableHomeKey, x2.DisableHomeKey) 
					
					&& ComparePrimitives(x1.DisableGoogleBackup, x2.DisableGoogleBackup) 
					
					&& ComparePrimitives(x1.DisableUsbDebugging, x2.DisableUsbDebugging) 
					
					&& ComparePrimitives(x1.DisableUsbOtg, x2.DisableUsbOtg) 
					
					&& ComparePrimitives(x1.DisableMassStorage, x2.DisableMassStorage) 
					
					&& ComparePrimitives(x1.DisableSdCard, x2.DisableSdCard) 
					
					&& ComparePrimitives(x1.DisableKies, x2.DisableKies) 
					
					&& ComparePrimitives(x1.DisableAndroidMarket, x2.DisableAndroidMarket) 
					
					&& ComparePrimitives(x1.DisableYoutube, x2.DisableYoutube) 
					
					&& ComparePrimitives(x1.DisableBrowser, x2.DisableBrowser) 
					
					&& ComparePrimitives(x1.DisableSettings, x2.DisableSettings) 
					
					&& ComparePrimitives(x1.DisableUnknownSources, x2.DisableUnknownSources) 
					
					&& ComparePrimitives(x1.DisableBackgroundData, x2.DisableBackgroundData) 
					
					&& ComparePrimitives(x1.DisableVoiceDialer, x2.DisableVoiceDialer) 
					
					&& ComparePrimitives(x1.DisableRemoveAgent, x2.DisableRemoveAgent) 
					
					&& ComparePrimitives(x1.DisableBluetooth, x2.DisableBluetooth) 
					
					&& ComparePrimitives(x1.RequireBtPassword, x2.RequireBtPassword) 
					
					&& ComparePrimitives(x1.DisableBtOutgoingCalls, x2.DisableBtOutgoingCalls) 
					
					&& ComparePrimitives(x1.DisableBtDiscoverable, x2.DisableBtDiscoverable) 
					
					&& ComparePrimitives(x1.RequireBtPasswordForDiscovery, x2.RequireBtPasswordForDiscovery) 
					
					&& ComparePrimitives(x1.DisableBtLimitedDiscoverableMode, x2.DisableBtLimitedDiscoverableMode) 
					
					&& ComparePrimitives(x1.DisableBtPairing, x2.DisableBtPairing) 
					
					&& ComparePrimitives(x1.DisableBtDataTransfer, x2.DisableBtDataTransfer) 
					
					&& ComparePrimitives(x1.DisableBtDesktopConnectivity, x2.DisableBtDesktopConnectivity) 
					
					&& ComparePrimitives(x1.DisableWifi, x2.DisableWifi) 
					
					&& ComparePrimitives(x1.DisableWifiProfiles, x2.DisableWifiProfiles) 
					
					&& ComparePrimitives(x1.DisableWifiChanges, x2.DisableWifiChanges) 
					
					&& ComparePrimitives(x1.DisableWifiPromptForCredentials, x2.DisableWifiPromptForCredentials) 
					
					&& ComparePrimitives(x1.DisableCellularData, x2.DisableCellularData) 
					
					&& ComparePrimitives(x1.MinimumWifiSecurityLevel, x2.MinimumWifiSecurityLevel) 
					
					&& ComparePrimitives(x1.MinimumCertificateSecurityLevel, x2.MinimumCertificateSecurityLevel) 
					
					&& ComparePrimitives(x1.DisableRoamingDataUsage, x2.DisableRoamingDataUsage) 
					
					&& ComparePrimitives(x1.DisableRoamingSyncing, x2.DisableRoamingSyncing) 
					
					&& ComparePrimitives(x1.DisableRoamingWapPushProcessing, x2.DisableRoamingWapPushProcessing) 
					
					&& ComparePrimitives(x1.DisableAllTethering, x2.DisableAllTethering) 
					
					&& ComparePrimitives(x1.DisableWifiTethering, x2.DisableWifiTethering) 
					
					&& ComparePrimitives(x1.DisableBtTethering, x2.DisableBtTethering) 
					
					&& ComparePrimitives(x1.DisableUsbTethering, x2.DisableUsbTethering) 
					
					&& ComparePrimitives(x1.PersistGps, x2.PersistGps) 
					
					&& ComparePrimitives(x1.DisableWiFiHotspot, x2.DisableWiFiHotspot) 
					
					&& ComparePrimitives(x1.DisableWiFiHotspotChanges, x2.DisableWiFiHotspotChanges) 
					
					&& ComparePrimitives(x1.BlockOsUpgrade, x2.BlockOsUpgrade) 
					
					&& ComparePrimitives(x1.DisableIncomingSms, x2.DisableIncomingSms) 
					
					&& ComparePrimitives(x1.DisableOutgoingSms, x2.DisableOutgoingSms) 
					
					&& ComparePrimitives(x1.DisableIncomingMms, x2.DisableIncomingMms) 
					
					&& ComparePrimitives(x1.DisableOutgoingMms, x2.DisableOutgoingMms) 
					
					&& ComparePrimitives(x1.PreventUninstallApps, x2.PreventUninstallApps) 
					
					&& ComparePrimitives(x1.DisableMultiWindow, x2.DisableMultiWindow) 
					
					&& ComparePrimitives(x1.DisableMultiUser, x2.DisableMultiUser) 
					
					&& ComparePrimitives(x1.DisableAccountAddition, x2.DisableAccountAddition) 
					
					&& ComparePrimitives(x1.DisableAirView, x2.DisableAirView) 
					
					&& ComparePrimitives(x1.DisableAirCommand, x2.DisableAirCommand) 
					
					&& ComparePrimitives(x1.PersistNfc, x2.PersistNfc) 
					
					&& ComparePrimitives(x1.DeviceFamily, x2.DeviceFamily) 
					
					&& ComparePrimitives(x1.Id, x2.Id) 
					
					&& ComparePrimitives(x1.IsEnabled, x2.IsEnabled) 
					
					&& ComparePrimitives(x1.LastUpdate, x2.LastUpdate) 
					
					&& ComparePrimitives(x1.OriginLogicalId, x2.OriginLogicalId) 
					
					&& ComparePrimitives(x1.ContainerId, x2.ContainerId) 
					
					&& ComparePrimitives(x1.IsNativeMdmPayload, x2.IsNativeMdmPayload) 
					
				;
				 
			}

		}
		class DratavoMobiControlDeviceConfigurationModelAndroidSamsungFileEncryptionSectionComparer : BaseComparer
		{
			public override bool Compare(object obj1, object obj2)
			{
				
				var x1 = obj1 as FileEncryptionSection;
				var x2 = obj2 as FileEncryptionSection;
				
				if (ReferenceEquals(x1, x2))
					return true;
				
				if (x1 == null || x2 == null)
					return false;
				
				return true
					
					&& ComparePrimitives(x1.InternalStorageEncryption, x2.InternalStorageEncryption) 
					
					&& ComparePrimitives(x1.ExternalStorageEncryption, x2.ExternalStorageEncryption) 
					
					&& ComparePrimitives(x1.DeviceFamily, x2.DeviceFamily) 
					
					&& ComparePrimitives(x1.Id, x2.Id) 
					
					&& ComparePrimitives(x1.IsEnabled, x2.IsEnabled) 
					
					&& ComparePrimitives(x1.LastUpdate, x2.LastUpdate) 
					
					&& ComparePrimitives(x1.OriginLogicalId, x2.OriginLogicalId) 
					
					&& ComparePrimitives(x1.ContainerId, x2.ContainerId) 
					
					&& ComparePrimitives(x1.IsNativeMdmPayload, x2.IsNativeMdmPayload) 
					
				;
				 
			}

		}
		class DratavoMobiControlDeviceConfigurationModelAndroidSamsungFirewallSectionComparer : BaseComparer
		{
			public override bool Compare(object obj1, object obj2)
			{
				
				var x1 = obj1 as FirewallSection;
				var x2 = obj2 as FirewallSection;
				
				if (ReferenceEquals(x1, x2))
					return true;
				
				if (x1 == null || x2 == null)
					return false;
				
				// Every rule list in this section is passed true as the last argument of
				// CompareEnumerables. The Email and Lockdown lists pass false. Copy the flag from
				// a member of the same kind, not from the nearest line.
				return true
					
					&& CompareEnumerables(x1.AllowRules, x2.AllowRules, true) 
					
					&& CompareEnumerables(x1.DenyRules, x2.DenyRules, true) 
					
					&& CompareEnumerables(x1.DenyRulesAppDetail, x2.DenyRulesAppDetail, true) 
					
					&& CompareEnumerables(x1.RerouteRules, x2.RerouteRules, true) 
					
					&& CompareEnumerables(x1.RerouteRulesAppDetail, x2.RerouteRulesAppDetail, true) 
					
					&& CompareEnumerables(x1.UrlFilterRules, x2.UrlFilterRules, true) 
					
					&& CompareEnumerables(x1.RedirectExceptionsRules, x2.RedirectExceptionsRules, true) 
					
					&& ComparePrimitives(x1.UrlFilter, x2.UrlFilter) 
					
					&& ComparePrimitives(x1.DeviceFamily, x2.DeviceFamily) 
					
					&& ComparePrimitives(x1.IsApplicableToContainerOnly, x2.IsApplicableToContainerOnly) 
					
					&& ComparePrimitives(x1.Id, x2.Id) 
					
					&& ComparePrimitives(x1.IsEnabled, x2.IsEnabled) 
					
					&& ComparePrimitives(x1.LastUpdate, x2.LastUpdate) 
					
					&& ComparePrimitives(x1.OriginLogicalId, x2.OriginLogicalId) 
					
					&& ComparePrimitives(x1.ContainerId, x2.ContainerId) 
					
					&& ComparePrimitives(x1.IsNativeMdmPayload, x2.IsNativeMdmPayload) 
					
				;
				 
			}

		}
		class DratavoMobiControlDeviceConfigurationModelAndroidSamsungHotspotComparer : BaseComparer
		{
			public override bool Compare(object obj1, object obj2)
			{
				
				var x1 = obj1 as Hotspot;
				var x2 = obj2 as Hotspot;
				
				if (ReferenceEquals(x1, x2))
					return true;
				
				if (x1 == null || x2 == null)
					return false;
				
				// SSID, SecurityMode and Password all take part in equality. A hotspot that
				// differs only in its password is unequal.
				return true
					
					&& ComparePrimitives(x1.SSID, x2.SSID) 
					
					&& ComparePrimitives(x1.SecurityMode, x2.SecurityMode) 
					
					&& ComparePrimitives(x1.Password, x2.Password) 
					
					&& ComparePrimitives(x1.DeviceFamily, x2.DeviceFamily) 
					
					&& ComparePrimitives(x1.Id, x2.Id) 
					
					&& ComparePrimitives(x1.IsEnabled, x2.IsEnabled) 
					
					&& ComparePrimitives(x1.LastUpdate, x2.LastUpdate) 
					
					&& ComparePrimitives(x1.OriginLogicalId, x2.OriginLogicalId) 
					
					&& ComparePrimitives(x1.ContainerId, x2.ContainerId) 
					
					&& ComparePrimitives(x1.IsNativeMdmPayload, x2.IsNativeMdmPayload) 
					
				;
				 
			}

		}
		class DratavoMobiControlDeviceConfigurationModelAndroidSamsungLockdownSectionComparer : BaseComparer
		{
			public override bool Compare(object obj1, object obj2)
			{
				
				var x1 = obj1 as LockdownSection;
				var x2 = obj2 as LockdownSection;
				
				if (ReferenceEquals(x1, x2))
					return true;
				
				if (x1 == null || x2 == null)
					return false;
				
				// SpeedControls is a nested object, so it goes through CompareComplex instead of
				// ComparePrimitives. Enabled and IsEnabled are separate members, and both must
				// match.
				return true
					
					&& ComparePrimitives(x1.UseApplicationIcon, x2.UseApplicationIcon) 
					
					&& CompareComplex(x1.SpeedControls, x2.SpeedControls)
					
					&& ComparePrimitives(x1.DisableStatusBarExpansion, x2.DisableStatusBarExpansion) 
					
					&& ComparePrimitives(x1.HideSystemBar, x2.HideSystemBar) 
					
					&& ComparePrimitives(x1.DisableSettingsChanges, x2.DisableSettingsChanges) 
					
					&& ComparePrimitives(x1.DeviceFamily, x2.DeviceFamily) 
					
					&& ComparePrimitives(x1.Enabled, x2.Enabled) 
					
					&& CompareEnumerables(x1.Controls, x2.Controls, false) 
					
					&& ComparePrimitives(x1.Id, x2.Id) 
					
					&& ComparePrimitives(x1.IsEnabled, x2.IsEnabled) 
					
					&& ComparePrimitives(x1.LastUpdate, x2.LastUpdate) 
					
					&& ComparePrimitives(x1.OriginLogicalId, x2.OriginLogicalId) 
					
					&& ComparePrimitives(x1.ContainerId, x2.ContainerId) 
					
					&& ComparePrimitives(x1.IsNativeMdmPayload, x2.IsNativeMdmPayload) 
					
				;
				 
			}

		}
		class DratavoMobiControlDeviceConfigurationModelAndroidSamsungOutOfContactSectionComparer : BaseComparer
		{
			public override bool Compare(object obj1, object obj2)
			{
				
				// The fully qualified name pins the AndroidSamsung type for this cast.
				var x1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.OutOfContactSection;
				var x2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.OutOfContactSection;
				
				if (ReferenceEquals(x1, x2))
					return true;
				
				if (x1 == null || x2 == null)
					return false;
				
				return true
					
					&& ComparePrimitives(x1.DeviceFamily, x2.DeviceFamily) 
					
					&& CompareEnumerables(x1.OutOfContactEventActions, x2.OutOfContactEventActions, false) 
					
					&& ComparePrimitives(x1.Id, x2.Id) 
					
					&& ComparePrimitives(x1.IsEnabled, x2.IsEnabled) 
					
					&& ComparePrimitives(x1.LastUpdate, x2.LastUpdate) 
					
					&& ComparePrimitives(x1.OriginLogicalId, x2.OriginLogicalId) 
					
					&& ComparePrimitives(x1.ContainerId, x2.ContainerId) 
					
					&& ComparePrimitives(x1.IsNativeMdmPayload, x2.IsNativeMdmPayload) 
					
				;
				 
			}

		}
		class DratavoMobiControlDeviceConfigurationModelAndroidSamsungPhoneCallPolicySectionComparer : BaseComparer
		{
			public override bool Compare(object obj1, object obj2)
			{
				
				var x1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.PhoneCallPolicySection;
				var x2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.PhoneCallPolicySection;
				
				if (ReferenceEquals(x1, x2))
					return true;
				
				if (x1 == null || x2 == null)
					return false;
				
				// Policies is passed true, while AllowIncoming, AllowOutgoing and the two notify
				// flags are compared as plain values.
				return true
					
					&& ComparePrimitives(x1.DeviceFamily, x2.DeviceFamily) 
					
					&& CompareEnumerables(x1.Policies, x2.Policies, true) 
					
					&& ComparePrimitives(x1.AllowIncoming, x2.AllowIncoming) 
					
					&& ComparePrimitives(x1.AllowOutgoing, x2.AllowOutgoing) 
					
					&& ComparePrimitives(x1.NotifyServer, x2.NotifyServer) 
					
					&& ComparePrimitives(x1.NotifyUser, x2.NotifyUser) 
					
					&& ComparePrimitives(x1.Id, x2.Id) 
					
					&& ComparePrimitives(x1.IsEnabled, x2.IsEnabled) 
					
					&& ComparePrimitives(x1.LastUpdate, x2.LastUpdate) 
					
					&& ComparePrimitives(x1.OriginLogicalId, x2.OriginLogicalId) 
					
					&& ComparePrimitives(x1.ContainerId, x2.ContainerId) 
					
					&& ComparePrimitives(x1.IsNativeMdmPayload, x2.IsNativeMdmPayload) 
					
				;
				 
			}

		}
		class DratavoMobiControlDeviceConfigurationModelAndroidSamsungRemoteControlSectionComparer : BaseComparer
		{
			public override bool Compare(object obj1, object obj2)
			{
				
				var x1 = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.RemoteControlSection;
				var x2 = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung.RemoteControlSection;
				
				if (ReferenceEquals(x1, x2))
					return true;
				
				if (x1 == null || x2 == null)
					return false;
				
				// Skins is passed true as the last argument of CompareEnumerables, and
				// SkinSelectionMode is checked on its own before it.
				return true
					
					&& ComparePrimitives(x1.DeviceFamily, x2.DeviceFamily) 
					
					&& ComparePrimitives(x1.ConnectionTemplate, x2.ConnectionTemplate) 
					
					&& ComparePrimitives(x1.SkinSelectionMode, x2.SkinSelectionMode) 
					
					&& CompareEnumerables(x1.Skins, x2.Skins, true) 
					
					&& ComparePrimitives(x1.Id, x2.Id) 
					
					&& ComparePrimitives(x1.IsEnabled, x2.IsEnabled) 
					
					&& ComparePrimitives(x1.LastUpdate, x2.LastUpdate) 
					
					&& ComparePrimitives(x1.OriginLogicalId, x2.OriginLogicalId) 
					
					&& ComparePrimitives(x1.ContainerId, x2.ContainerId) 
					
					&& ComparePrimitives(x1.IsNativeMdmPayload, x2.IsNativeMdmPayload) 
					
				;
				 
			}

		}
	}
}
