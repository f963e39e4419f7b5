/*
 * Compares configuration sections field by field. It covers device-manager sections (RPA config,
 * time sync, update schedule) and iOS sections such as access point name, AirPlay, AirPrint, app
 * lock and authentication. Each private nested class derives from BaseComparer and overrides
 * Compare(object, object). It casts both arguments to one type with as, returns early on the same
 * reference or a single null, then joins per-property checks with && so that the first false ends
 * the walk. Scalar properties go through ComparePrimitives and collection properties through
 * CompareEnumerables, both inherited from BaseComparer. The classes declare no fields and their
 * constructors are empty, so each result depends only on the two arguments and those inherited
 * helpers.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison
{
	using System;

	internal static partial class DeviceConfigurationComparer
	{

/// <summary>
/// Equality check for DeviceManager.RpaConfigSection. It covers logging, serial and USB port,
/// interface, discovery, hub and statistics settings, then the identity and metadata fields that
/// every section comparer in this file also checks.
/// </summary>
private class DratavoMobiControlDeviceConfigurationModelDeviceManagerRpaConfigSectionComparer : BaseComparer
{
	public DratavoMobiControlDeviceConfigurationModelDeviceManagerRpaConfigSectionComparer()
	{
	}

	/// <summary>
	/// Returns true only when both arguments are the same instance, or when every listed property
	/// passes ComparePrimitives; a false from any call stops the remaining calls from running.
	/// </summary>
	public override bool Compare(object obj1, object obj2)
	{
		// The as casts yield null for a null argument or for one of another type, so a mismatched
		// type reaches the null checks below instead of throwing.
		var x = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager.RpaConfigSection;
		var y = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager.RpaConfigSection;

		// The same reference counts as equal without reading any property, and that includes both
		// casts being null: two arguments that are both not RpaConfigSection also return true
		// here.
		if (ReferenceEquals(x, y)) return true;
		// Exactly one null after the casts means one side is missing or of another type, and the
		// pair is reported as unequal.
		if (x == null || y == null) return false;

		// ConfigId, Id and LastUpdate are part of the conjunction, so two sections with the same
		// settings still return false if ComparePrimitives reports their LastUpdate values as
		// different.
		return ComparePrimitives(x.LoggingLevel, y.LoggingLevel)
			&& ComparePrimitives(x.SdkLoggingLevel, y.SdkLoggingLevel)
			&& ComparePrimitives(x.MaxFileSize, y.MaxFileSize)
			&& ComparePrimitives(x.MaxHistorySize, y.MaxHistorySize)
			&& ComparePrimitives(x.FilterDriverInstalled, y.FilterDriverInstalled)
			&& ComparePrimitives(x.RS232PortsEnabled, y.RS232PortsEnabled)
			&& ComparePrimitives(x.FDPreferredVirtualPort, y.FDPreferredVirtualPort)
			&& ComparePrimitives(x.FDFilter, y.FDFilter)
			&& ComparePrimitives(x.UseRS232, y.UseRS232)
			&& ComparePrimitives(x.RS232BaudRates, y.RS232BaudRates)
			&& ComparePrimitives(x.Dps, y.Dps)
			&& ComparePrimitives(x.UseUsbSerial, y.UseUsbSerial)
			&& ComparePrimitives(x.UseUsbBarcode, y.UseUsbBarcode)
			&& ComparePrimitives(x.UseUsbIbm, y.UseUsbIbm)
			&& ComparePrimitives(x.UseUsbKeyboard, y.UseUsbKeyboard)
			&& ComparePrimitives(x.LobInterface, y.LobInterface)
			&& ComparePrimitives(x.RemInterface, y.RemInterface)
			&& ComparePrimitives(x.LegacyInterface, y.LegacyInterface)
			&& ComparePrimitives(x.BarcodeCompatibilityLevel, y.BarcodeCompatibilityLevel)
			&& ComparePrimitives(x.MaximumDiscovery, y.MaximumDiscovery)
			&& ComparePrimitives(x.TimeoutForDiscovery, y.TimeoutForDiscovery)
			&& ComparePrimitives(x.DiscoveryInterval, y.DiscoveryInterval)
			&& ComparePrimitives(x.HubRefreshInterval, y.HubRefreshInterval)
			&& ComparePrimitives(x.HubModelNames, y.HubModelNames)
			&& ComparePrimitives(x.FlashOneAtATime, y.FlashOneAtATime)
			&& ComparePrimitives(x.ConfigId, y.ConfigId)
			&& ComparePrimitives(x.ConnectionHeartbeat, y.ConnectionHeartbeat)
			&& ComparePrimitives(x.EnableStatistics, y.EnableStatistics)
			&& ComparePrimitives(x.FdUsbHid, y.FdUsbHid)
			&& ComparePrimitives(x.FdUsbSerial, y.FdUsbSerial)
			&& ComparePrimitives(x.DeviceFamily, y.DeviceFamily)
			&& ComparePrimitives(x.Id, y.Id)
			&& ComparePrimitives(x.IsEnabled, y.IsEnabled)
			&& ComparePrimitives(x.LastUpdate, y.LastUpdate)
			&& ComparePrimitives(x.OriginLogicalId, y.OriginLogicalId)
			&& ComparePrimitives(x.ContainerId, y.ContainerId)
			&& ComparePrimitives(x.IsNativeMdmPayload, y.IsNativeMdmPayload);
	
	}
}

/// <summary>
/// Equality check for DeviceManager.TimeSyncSection. It compares sync method and mode, time zone,
/// both SNTP servers and both SNTP intervals, then the shared identity fields.
/// </summary>
private class DratavoMobiControlDeviceConfigurationModelDeviceManagerTimeSyncSectionComparer : BaseComparer
{
	public DratavoMobiControlDeviceConfigurationModelDeviceManagerTimeSyncSectionComparer()
	{
	}

	/// <summary>
	/// Follows the same guard sequence as the other comparers: as-cast, reference check,
	/// single-null check, then a short-circuit conjunction of ComparePrimitives calls.
	/// </summary>
	public override bool Compare(object obj1, object obj2)
	{
		var x = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager.TimeSyncSection;
		var y = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager.TimeSyncSection;

		if (ReferenceEquals(x, y)) return true;
		if (x == null || y == null) return false;

		// DeviceFamily is checked first here, so sections whose families differ stop at the first
		// call.
		return ComparePrimitives(x.DeviceFamily, y.DeviceFamily)
			&& ComparePrimitives(x.Method, y.Method)
			&& ComparePrimitives(x.Mode, y.Mode)
			&& ComparePrimitives(x.TimeZone, y.TimeZone)
			&& ComparePrimitives(x.PrimarySNTPServer, y.PrimarySNTPServer)
			&& ComparePrimitives(x.SecondarySNTPServer, y.SecondarySNTPServer)
			&& ComparePrimitives(x.SNTPIntervalInMinutes, y.SNTPIntervalInMinutes)
			&& ComparePrimitives(x.SNTPErrorIntervalInMinutes, y.SNTPErrorIntervalInMinutes)
			&& ComparePrimitives(x.Id, y.Id)
			&& ComparePrimitives(x.IsEnabled, y.IsEnabled)
			&& ComparePrimitives(x.LastUpdate, y.LastUpdate)
			&& ComparePrimitives(x.OriginLogicalId, y.OriginLogicalId)
			&& ComparePrimitives(x.ContainerId, y.ContainerId)
			&& ComparePrimitives(x.IsNativeMdmPayload, y.IsNativeMdmPayload);
	
	}
}

/// <summary>
/// Equality check for DeviceManager.UpdateScheduleSection, the first comparer in this file that
/// includes a collection property.
/// </summary>
private class DratavoMobiControlDeviceConfigurationModelDeviceManagerUpdateScheduleSectionComparer : BaseComparer
{
	public DratavoMobiControlDeviceConfigurationModelDeviceManagerUpdateScheduleSectionComparer()
	{
	}

	public override bool Compare(object obj1, object obj2)
	{
		var x = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager.UpdateScheduleSection;
		var y = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager.UpdateScheduleSection;

		if (ReferenceEquals(x, y)) return true;
		if (x == null || y == null) return false;

		// Entries goes through CompareEnumerables with false as its third argument. Because it
		// sits after two scalar checks, it runs only once DeviceFamily and UpdateOnConnect have
		// passed.
		return ComparePrimitives(x.DeviceFamily, y.DeviceFamily)
			&& ComparePrimitives(x.UpdateOnConnect, y.UpdateOnConnect)
			&& CompareEnumerables(x.Entries, y.Entries, false)
			&& ComparePrimitives(x.Id, y.Id)
			&& ComparePrimitives(x.IsEnabled, y.IsEnabled)
			&& ComparePrimitives(x.LastUpdate, y.LastUpdate)
			&& ComparePrimitives(x.OriginLogicalId, y.OriginLogicalId)
			&& ComparePrimitives(x.ContainerId, y.ContainerId)
			&& ComparePrimitives(x.IsNativeMdmPayload, y.IsNativeMdmPayload);
	
	}
}

/// <summary>
/// Equality check for iOS.AccessPointNameSection. UserName and Password are part of the
/// conjunction, so a credential that ComparePrimitives sees as different makes the whole result
/// false.
/// </summary>
private class DratavoMobiControlDeviceConfigurationModeliOSAccessPointNameSectionComparer : BaseComparer
{
	public DratavoMobiControlDeviceConfigurationModeliOSAccessPointNameSectionComparer()
	{
	}

	public override bool Compare(object obj1, object obj2)
	{
		var x = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.AccessPointNameSection;
		var y = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.AccessPointNameSection;

		if (ReferenceEquals(x, y)) return true;
		if (x == null || y == null) return false;

		// IsNativeMdmPayload comes right after DeviceFamily here instead of last. The set of
		// metadata fields is the same as in the other section comparers; only the order differs,
		// which affects how soon a mismatch ends evaluation.
		return ComparePrimitives(x.AccessPointName, y.AccessPointName)
			&& ComparePrimitives(x.UserName, y.UserName)
			&& ComparePrimitives(x.Password, y.Password)
			&& ComparePrimitives(x.ProxyServerAddress, y.ProxyServerAddress)
			&& ComparePrimitives(x.DeviceFamily, y.DeviceFamily)
			&& ComparePrimitives(x.IsNativeMdmPayload, y.IsNativeMdmPayload)
			&& ComparePrimitives(x.Id, y.Id)
			&& ComparePrimitives(x.IsEnabled, y.IsEnabled)
			&& ComparePrimitives(x.LastUpdate, y.LastUpdate)
			&& ComparePrimitives(x.OriginLogicalId, y.OriginLogicalId)
			&& ComparePrimitives(x.ContainerId, y.ContainerId);
	
	}
}

/// <summary>
/// Equality check for iOS.ActivationLockSettingsSection, whose only section-specific property is
/// EnableActivationLock.
/// </summary>
private class DratavoMobiControlDeviceConfigurationModeliOSActivationLockSettingsSectionComparer : BaseComparer
{
	public DratavoMobiControlDeviceConfigurationModeliOSActivationLockSettingsSectionComparer()
	{
	}

	public override bool Compare(object obj1, object obj2)
	{
		var x = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.ActivationLockSettingsSection;
		var y = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.ActivationLockSettingsSection;

		if (ReferenceEquals(x, y)) return true;
		if (x == null || y == null) return false;

		return ComparePrimitives(x.EnableActivationLock, y.EnableActivationLock)
			&& ComparePrimitives(x.DeviceFamily, y.DeviceFamily)
			&& ComparePrimitives(x.Id, y.Id)
			&& ComparePrimitives(x.IsEnabled, y.IsEnabled)
			&& ComparePrimitives(x.LastUpdate, y.LastUpdate)
			&& ComparePrimitives(x.OriginLogicalId, y.OriginLogicalId)
			&& ComparePrimitives(x.ContainerId, y.ContainerId)
			&& ComparePrimitives(x.IsNativeMdmPayload, y.IsNativeMdmPayload);
	
	}
}

/// <summary>
/// Equality check for iOS.AgentSettingsSection, whose only section-specific property is
/// PreventUnenrollment.
/// </summary>
private class DratavoMobiControlDeviceConfigurationModeliOSAgentSettingsSectionComparer : BaseComparer
{
	public DratavoMobiControlDeviceConfigurationModeliOSAgentSettingsSectionComparer()
	{
	}

	public override bool Compare(object obj1, object obj2)
	{
		var x = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.AgentSettingsSection;
		var y = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.AgentSettingsSection;

		if (ReferenceEquals(x, y)) return true;
		if (x == null || y == null) return false;

		return ComparePrimitives(x.DeviceFamily, y.DeviceFamily)
			&& ComparePrimitives(x.PreventUnenrollment, y.PreventUnenrollment)
			&& ComparePrimitives(x.Id, y.Id)
			&& ComparePrimitives(x.IsEnabled, y.IsEnabled)
			&& ComparePrimitives(x.LastUpdate, y.LastUpdate)
			&& ComparePrimitives(x.OriginLogicalId, y.OriginLogicalId)
			&& ComparePrimitives(x.ContainerId, y.ContainerId)
			&& ComparePrimitives(x.IsNativeMdmPayload, y.IsNativeMdmPayload);
	
	}
}

/// <summary>
/// Compares iOS.AirPlayDevices by DeviceName and Password only. Unlike every section comparer in
/// this file, it checks no Id, DeviceFamily or other metadata.
/// </summary>
private class DratavoMobiControlDeviceConfigurationModeliOSAirPlayDevicesComparer : BaseComparer
{
	public DratavoMobiControlDeviceConfigurationModeliOSAirPlayDevicesComparer()
	{
	}

	/// <summary>
	/// Two distinct AirPlayDevices objects pass when ComparePrimitives accepts both their names and
	/// their passwords; no other state of the objects is consulted.
	/// </summary>
	public override bool Compare(object obj1, object obj2)
	{
		var x = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.AirPlayDevices;
		var y = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.AirPlayDevices;

		if (ReferenceEquals(x, y)) return true;
		if (x == null || y == null) return false;

		return ComparePrimitives(x.DeviceName, y.DeviceName)
			&& ComparePrimitives(x.Password, y.Password);
	
	}
}

/// <summary>
/// Equality check for iOS.AirPlaySection, combining two collection properties with the shared
/// metadata fields.
/// </summary>
private class DratavoMobiControlDeviceConfigurationModeliOSAirPlaySectionComparer : BaseComparer
{
	public DratavoMobiControlDeviceConfigurationModeliOSAirPlaySectionComparer()
	{
	}

	public override bool Compare(object obj1, object obj2)
	{
		var x = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.AirPlaySection;
		var y = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.AirPlaySection;

		if (ReferenceEquals(x, y)) return true;
		if (x == null || y == null) return false;

		// DeviceMacAddress is the only CompareEnumerables call in this file that passes true as
		// the third argument; Devices and every other collection here pass false. Changing either
		// flag changes how that collection is compared by BaseComparer.
		return CompareEnumerables(x.Devices, y.Devices, false)
			&& CompareEnumerables(x.DeviceMacAddress, y.DeviceMacAddress, true)
			&& ComparePrimitives(x.DeviceFamily, y.DeviceFamily)
			&& ComparePrimitives(x.IsNativeMdmPayload, y.IsNativeMdmPayload)
			&& ComparePrimitives(x.Id, y.Id)
			&& ComparePrimitives(x.IsEnabled, y.IsEnabled)
			&& ComparePrimitives(x.LastUpdate, y.LastUpdate)
			&& ComparePrimitives(x.OriginLogicalId, y.OriginLogicalId)
			&& ComparePrimitives(x.ContainerId, y.ContainerId);
	
	}
}

/// <summary>
/// Equality check for iOS.AirPrintSection: the Printers collection, NumberOfAccounts and
/// UniqueCharacteristic, then the shared metadata.
/// </summary>
private class DratavoMobiControlDeviceConfigurationModeliOSAirPrintSectionComparer : BaseComparer
{
	public DratavoMobiControlDeviceConfigurationModeliOSAirPrintSectionComparer()
	{
	}

	public override bool Compare(object obj1, object obj2)
	{
		var x = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.AirPrintSection;
		var y = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.AirPrintSection;

		if (ReferenceEquals(x, y)) return true;
		if (x == null || y == null) return false;

		// Printers is compared first, so a collection mismatch stops evaluation before any scalar
		// property is read.
		return CompareEnumerables(x.Printers, y.Printers, false)
			&& ComparePrimitives(x.NumberOfAccounts, y.NumberOfAccounts)
			&& ComparePrimitives(x.UniqueCharacteristic, y.UniqueCharacteristic)
			&& ComparePrimitives(x.DeviceFamily, y.DeviceFamily)
			&& ComparePrimitives(x.IsNativeMdmPayload, y.IsNativeMdmPayload)
			&& ComparePrimitives(x.Id, y.Id)
			&& ComparePrimitives(x.IsEnabled, y.IsEnabled)
			&& ComparePrimitives(x.LastUpdate, y.LastUpdate)
			&& ComparePrimitives(x.OriginLogicalId, y.OriginLogicalId)
			&& ComparePrimitives(x.ContainerId, y.ContainerId);
	
	}
}

/// <summary>
/// Equality check for iOS.ApplicationSettingsSection. It covers the application identifier,
/// commands flag, description, inactivity and refresh intervals, content repositories, download
/// cancellation and password saving.
/// </summary>
private class DratavoMobiControlDeviceConfigurationModeliOSApplicationSettingsSectionComparer : BaseComparer
{
	public DratavoMobiControlDeviceConfigurationModeliOSApplicationSettingsSectionComparer()
	{
	}

	public override bool Compare(object obj1, object obj2)
	{
		var x = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.ApplicationSettingsSection;
		var y = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.ApplicationSettingsSection;

		if (ReferenceEquals(x, y)) return true;
		if (x == null || y == null) return false;

		// ContentRepositories is passed to CompareEnumerables with false in the middle of the
		// chain. It is therefore evaluated only after DeviceFamily, ApplicationIdentifier and the
		// scalar settings before it have all passed.
		return ComparePrimitives(x.DeviceFamily, y.DeviceFamily)
			&& ComparePrimitives(x.ApplicationIdentifier, y.ApplicationIdentifier)
			&& ComparePrimitives(x.ShouldIncludeCommands, y.ShouldIncludeCommands)
			&& ComparePrimitives(x.Description, y.Description)
			&& ComparePrimitives(x.InactivityTimeoutInMinutes, y.InactivityTimeoutInMinutes)
			&& ComparePrimitives(x.ContentRefreshIntervalInMinutes, y.ContentRefreshIntervalInMinutes)
			&& CompareEnumerables(x.ContentRepositories, y.ContentRepositories, false)
			&& ComparePrimitives(x.IsCancelDownloadsOnInactivity, y.IsCancelDownloadsOnInactivity)
			&& ComparePrimitives(x.UserSpecifiedName, y.UserSpecifiedName)
			&& ComparePrimitives(x.AllowAppToSavePassword, y.AllowAppToSavePassword)
			&& ComparePrimitives(x.Id, y.Id)
			&& ComparePrimitives(x.IsEnabled, y.IsEnabled)
			&& ComparePrimitives(x.LastUpdate, y.LastUpdate)
			&& ComparePrimitives(x.OriginLogicalId, y.OriginLogicalId)
			&& ComparePrimitives(x.ContainerId, y.ContainerId)
			&& ComparePrimitives(x.IsNativeMdmPayload, y.IsNativeMdmPayload);
	
	}
}

/// <summary>
/// Equality check for iOS.AppLockSection: the locked application's name and id, the Disable
/// hardware-control flags, the Enable accessibility flags and the Allow adjustment flags, then the
/// shared metadata.
/// </summary>
private class DratavoMobiControlDeviceConfigurationModeliOSAppLockSectionComparer : BaseComparer
{
	public DratavoMobiControlDeviceConfigurationModeliOSAppLockSectionComparer()
	{
	}

	public override bool Compare(object obj1, object obj2)
	{
		var x = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.AppLockSection;
		var y = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.AppLockSection;

		if (ReferenceEquals(x, y)) return true;
		if (x == null || y == null) return false;

		// Every property in this chain uses ComparePrimitives; no collection property takes part
		// in this comparison.
		return ComparePrimitives(x.ApplicationName, y.ApplicationName)
			&& ComparePrimitives(x.ApplicationId, y.ApplicationId)
			&& ComparePrimitives(x.DisableTouch, y.DisableTouch)
			&& ComparePrimitives(x.DisableDeviceRotation, y.DisableDeviceRotation)
			&& ComparePrimitives(x.DisableVolumeButtons, y.DisableVolumeButtons)
			&& ComparePrimitives(x.DisableRingerSwitch, y.DisableRingerSwitch)
			&& ComparePrimitives(x.DisableSleepWakeButton, y.DisableSleepWakeButton)
			&& ComparePrimitives(x.DisableAutoLock, y.DisableAutoLock)
			&& ComparePrimitives(x.EnableVoiceover, y.EnableVoiceover)
			&& ComparePrimitives(x.EnableZoom, y.EnableZoom)
			&& ComparePrimitives(x.EnableInvertColors, y.EnableInvertColors)
			&& ComparePrimitives(x.EnableAssistiveTouch, y.EnableAssistiveTouch)
			&& ComparePrimitives(x.EnableSpeakSelection, y.EnableSpeakSelection)
			&& ComparePrimitives(x.EnableMonoAudio, y.EnableMonoAudio)
			&& ComparePrimitives(x.AllowVoiceoverAdjustment, y.AllowVoiceoverAdjustment)
			&& ComparePrimitives(x.AllowZoomAdjustment, y.AllowZoomAdjustment)
			&& ComparePrimitives(x.AllowInvertColorAdjustment, y.AllowInvertColorAdjustment)
			&& ComparePrimitives(x.AllowAssistiveTouchAdjustment, y.AllowAssistiveTouchAdjustment)
			&& ComparePrimitives(x.DeviceFamily, y.DeviceFamily)
			&& ComparePrimitives(x.IsNativeMdmPayload, y.IsNativeMdmPayload)
			&& ComparePrimitives(x.Id, y.Id)
			&& ComparePrimitives(x.IsEnabled, y.IsEnabled)
			&& ComparePrimitives(x.LastUpdate, y.LastUpdate)
			&& ComparePrimitives(x.OriginLogicalId, y.OriginLogicalId)
			&& ComparePrimitives(x.ContainerId, y.ContainerId);
	
	}
}

/// <summary>
/// Equality check for iOS.AppRunControlSection, whose only section-specific content is the Profiles
/// collection.
/// </summary>
private class DratavoMobiControlDeviceConfigurationModeliOSAppRunControlSectionComparer : BaseComparer
{
	public DratavoMobiControlDeviceConfigurationModeliOSAppRunControlSectionComparer()
	{
	}

	public override bool Compare(object obj1, object obj2)
	{
		var x = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.AppRunControlSection;
		var y = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.AppRunControlSection;

		if (ReferenceEquals(x, y)) return true;
		if (x == null || y == null) return false;

		// Profiles is compared with CompareEnumerables and false before any scalar metadata, so
		// differing profiles end the walk at the first step.
		return CompareEnumerables(x.Profiles, y.Profiles, false)
			&& ComparePrimitives(x.DeviceFamily, y.DeviceFamily)
			&& ComparePrimitives(x.Id, y.Id)
			&& ComparePrimitives(x.IsEnabled, y.IsEnabled)
			&& ComparePrimitives(x.LastUpdate, y.LastUpdate)
			&& ComparePrimitives(x.OriginLogicalId, y.OriginLogicalId)
			&& ComparePrimitives(x.ContainerId, y.ContainerId)
			&& ComparePrimitives(x.IsNativeMdmPayload, y.IsNativeMdmPayload);
	
	}
}

/// <summary>
/// Equality check for iOS.AuthenticationSection: passcode requirements, length and complexity
/// minimums, maximum age, idle timeout, history, unlock grace period and failed-attempt limit, then
/// the shared metadata.
/// </summary>
private class DratavoMobiControlDeviceConfigurationModeliOSAuthenticationSectionComparer : BaseComparer
{
	public DratavoMobiControlDeviceConfigurationModeliOSAuthenticationSectionComparer()
	{
	}

	/// <summary>
	/// Every listed property must pass for the &amp;&amp; chain to stay true. For example, two
	/// sections that differ only in MaximumFailedAttempts return false once ComparePrimitives
	/// reports that difference, after the nine passcode checks before it have passed.
	/// </summary>
	public override bool Compare(object obj1, object obj2)
	{
		var x = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.AuthenticationSection;
		var y = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.iOS.AuthenticationSection;

		if (ReferenceEquals(x, y)) return true;
		if (x == null || y == null) return false;

		return ComparePrimitives(x.RequirePasscode, y.RequirePasscode)
			&& ComparePrimitives(x.AllowSimplePasscode, y.AllowSimplePasscode)
			&& ComparePrimitives(x.RequireAlphanumericValue, y.RequireAlphanumericValue)
			&& ComparePrimitives(x.MinimumPasscodeLength, y.MinimumPasscodeLength)
			&& ComparePrimitives(x.MinimumComplexCharacters, y.MinimumComplexCharacters)
			&& ComparePrimitives(x.MaximumPasscodeAgeInDays, y.MaximumPasscodeAgeInDays)
			&& ComparePrimitives(x.IdleTimeoutInMinutes, y.IdleTimeoutInMinutes)
			&& ComparePrimitives(x.PasscodeHistory, y.PasscodeHistory)
			&& ComparePrimitives(x.UnlockGracePeriodInMinutes, y.UnlockGracePeriodInMinutes)
			&& ComparePrimitives(x.MaximumFailedAttempts, y.MaximumFailedAttempts)
			&& ComparePrimitives(x.DeviceFamily, y.DeviceFamily)
			&& ComparePrimitives(x.IsNativeMdmPayload, y.IsNativeMdmPayload)
			&& ComparePrimitives(x.Id, y.Id)
			&& ComparePrimitives(x.IsEnabled, y.IsEnabled)
			&& ComparePrimitives(x.LastUpdate, y.LastUpdate)
			&& ComparePrimitives(x.OriginLogicalId, y.OriginLogicalId)
			&& ComparePrimitives(x.ContainerId, y.ContainerId);
	
	}
}

	}
}
