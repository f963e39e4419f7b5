#pragma warning disable 1591

namespace Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Configuration;
    using global::System.Linq;
    using global::System.Resources;
    using global::System.Xml;

    static internal partial class DeviceConfigurationComparer
    {
                /// <summary>
                /// Compares two Windows CE lockdown sections: their menu and back-button flags, the
                /// nested taskbar and speed-control objects, the Controls list and the section
                /// bookkeeping members.
                /// </summary>
                class DratavoMobiControlDeviceConfigurationModelWindowsCELockdownSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // The as cast gives null instead of throwing when an argument is not a WindowsCE
                // LockdownSection, so any object can be passed in.
                var first = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.LockdownSection;
                var second = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.LockdownSection;

                // Covers both the same instance and two nulls; since a wrong-typed argument casts
                // to null, two arguments that are both not LockdownSection objects also take this
                // branch and return true.
                if (ReferenceEquals(first, second))
                {
                    return true;
                }

                // Reached only when the references differ, so exactly one side is null here and
                // the pair cannot be equal.
                if (first == null || second == null)
                {
                    return false;
                }

                // Both Enabled and IsEnabled are checked, so they must each match. Id, LastUpdate,
                // OriginLogicalId and ContainerId are part of equality too: two sections with the
                // same lockdown settings but, say, different LastUpdate values return false. The
                // && chain stops at the first mismatch, so if LaunchViaKB differs none of the
                // later members are read.
                return ComparePrimitives(first.LaunchViaKB, second.LaunchViaKB)
                    && ComparePrimitives(first.NoMenu, second.NoMenu)
                    && ComparePrimitives(first.NoBackButton, second.NoBackButton)
                    && CompareComplex(first.TaskbarSettings, second.TaskbarSettings)
                    && CompareComplex(first.SpeedControls, second.SpeedControls)
                    && ComparePrimitives(first.DeviceFamily, second.DeviceFamily)
                    && ComparePrimitives(first.Enabled, second.Enabled)
                    && CompareEnumerables(first.Controls, second.Controls, false)
                    && ComparePrimitives(first.Id, second.Id)
                    && ComparePrimitives(first.IsEnabled, second.IsEnabled)
                    && ComparePrimitives(first.LastUpdate, second.LastUpdate)
                    && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId)
                    && ComparePrimitives(first.ContainerId, second.ContainerId)
                    && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload); 
            }
        }
                /// <summary>
                /// Compares two taskbar-settings objects. Unlike the section comparers it checks no
                /// Id, LastUpdate or container members, so only the eleven display options decide
                /// the result.
                /// </summary>
                class DratavoMobiControlDeviceConfigurationModelWindowsCELockdownTaskbarSettingsComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.LockdownTaskbarSettings;
                var second = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.LockdownTaskbarSettings;

                // Two null settings count as equal, so sections whose TaskbarSettings are both
                // null still pass this check.
                if (ReferenceEquals(first, second))
                {
                    return true;
                }

                if (first == null || second == null)
                {
                    return false;
                }

                // ShowStartMenu and TaskbarShowStartMenu are separate members and both must match.
                // With TaskbarOptions equal but TaskbarShowBattery true on one side and false on
                // the other, the chain returns false at the fifth check and never reads the last
                // six flags.
                return ComparePrimitives(first.TaskbarOptions, second.TaskbarOptions)
                    && ComparePrimitives(first.ShowStartMenu, second.ShowStartMenu)
                    && ComparePrimitives(first.TaskbarShowDateTime, second.TaskbarShowDateTime)
                    && ComparePrimitives(first.TaskbarShowVolume, second.TaskbarShowVolume)
                    && ComparePrimitives(first.TaskbarShowBattery, second.TaskbarShowBattery)
                    && ComparePrimitives(first.TaskbarShowPhone, second.TaskbarShowPhone)
                    && ComparePrimitives(first.TaskbarShowWirelessNetwork, second.TaskbarShowWirelessNetwork)
                    && ComparePrimitives(first.TaskbarShowNotifications, second.TaskbarShowNotifications)
                    && ComparePrimitives(first.TaskbarShowStartMenu, second.TaskbarShowStartMenu)
                    && ComparePrimitives(first.TaskbarShowEthernet, second.TaskbarShowEthernet)
                    && ComparePrimitives(first.TaskbarShowBluetooth, second.TaskbarShowBluetooth); 
            }
        }
                /// <summary>
                /// Compares two Windows CE out-of-contact sections: the device family, the list of
                /// event actions and the shared section bookkeeping members.
                /// </summary>
                class DratavoMobiControlDeviceConfigurationModelWindowsCEOutOfContactSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.OutOfContactSection;
                var second = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.OutOfContactSection;

                if (ReferenceEquals(first, second))
                {
                    return true;
                }

                if (first == null || second == null)
                {
                    return false;
                }

                // OutOfContactEventActions goes through CompareEnumerables with false as the third
                // argument, the same flag used for the lockdown Controls list. What the flag
                // changes is decided inside BaseComparer.
                return ComparePrimitives(first.DeviceFamily, second.DeviceFamily)
                    && CompareEnumerables(first.OutOfContactEventActions, second.OutOfContactEventActions, false)
                    && ComparePrimitives(first.Id, second.Id)
                    && ComparePrimitives(first.IsEnabled, second.IsEnabled)
                    && ComparePrimitives(first.LastUpdate, second.LastUpdate)
                    && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId)
                    && ComparePrimitives(first.ContainerId, second.ContainerId)
                    && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload); 
            }
        }
                /// <summary>
                /// Compares two Windows CE password policies member by member. Like the taskbar
                /// settings it has no Id, LastUpdate or container members, so two policies from
                /// different sections compare equal when their rules match.
                /// </summary>
                class DratavoMobiControlDeviceConfigurationModelWindowsCEPasswordPolicyComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.PasswordPolicy;
                var second = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.PasswordPolicy;

                // The same reference check as the other comparers, so a policy always equals
                // itself without any member being read.
                if (ReferenceEquals(first, second))
                {
                    return true;
                }

                if (first == null || second == null)
                {
                    return false;
                }

                // Each requirement flag is compared on its own, with no check of how they relate.
                // Example: with EnforceComplexity equal and MinimumLength 8 against 10, the result
                // is false at the second check and RequireNumber and the later members are never
                // read.
                return ComparePrimitives(first.EnforceComplexity, second.EnforceComplexity)
                    && ComparePrimitives(first.MinimumLength, second.MinimumLength)
                    && ComparePrimitives(first.AllowPasswordChange, second.AllowPasswordChange)
                    && ComparePrimitives(first.RequireNumber, second.RequireNumber)
                    && ComparePrimitives(first.RequireUppercase, second.RequireUppercase)
                    && ComparePrimitives(first.RequireLowercase, second.RequireLowercase)
                    && ComparePrimitives(first.RequireSpecial, second.RequireSpecial)
                    && ComparePrimitives(first.AllowChangePasswordByQuestion, second.AllowChangePasswordByQuestion); 
            }
        }
                /// <summary>
                /// Compares two Windows CE phone-call policy sections: the list of call policies,
                /// the incoming and outgoing allow flags, the two notify flags and the section
                /// bookkeeping members.
                /// </summary>
                class DratavoMobiControlDeviceConfigurationModelWindowsCEPhoneCallPolicySectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.PhoneCallPolicySection;
                var second = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.PhoneCallPolicySection;

                if (ReferenceEquals(first, second))
                {
                    return true;
                }

                if (first == null || second == null)
                {
                    return false;
                }

                // Policies is the first list in this group passed to CompareEnumerables with true
                // rather than false. The list is compared before the four allow and notify flags,
                // so when the lists differ those flags are never examined.
                return ComparePrimitives(first.DeviceFamily, second.DeviceFamily)
                    && CompareEnumerables(first.Policies, second.Policies, true)
                    && ComparePrimitives(first.AllowIncoming, second.AllowIncoming)
                    && ComparePrimitives(first.AllowOutgoing, second.AllowOutgoing)
                    && ComparePrimitives(first.NotifyServer, second.NotifyServer)
                    && ComparePrimitives(first.NotifyUser, second.NotifyUser)
                    && ComparePrimitives(first.Id, second.Id)
                    && ComparePrimitives(first.IsEnabled, second.IsEnabled)
                    && ComparePrimitives(first.LastUpdate, second.LastUpdate)
                    && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId)
                    && ComparePrimitives(first.ContainerId, second.ContainerId)
                    && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload); 
            }
        }
                /// <summary>
                /// Compares two Windows CE remote-control sections: connection template, skin
                /// selection mode, the Skins list and the section bookkeeping members.
                /// </summary>
                class DratavoMobiControlDeviceConfigurationModelWindowsCERemoteControlSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.RemoteControlSection;
                var second = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.RemoteControlSection;

                if (ReferenceEquals(first, second))
                {
                    return true;
                }

                if (first == null || second == null)
                {
                    return false;
                }

                // Skins is compared with the flag set to true, like the phone-call Policies list.
                // ConnectionTemplate and SkinSelectionMode come first, so a different template
                // ends the call before the skin list is walked.
                return ComparePrimitives(first.DeviceFamily, second.DeviceFamily)
                    && ComparePrimitives(first.ConnectionTemplate, second.ConnectionTemplate)
                    && ComparePrimitives(first.SkinSelectionMode, second.SkinSelectionMode)
                    && CompareEnumerables(first.Skins, second.Skins, true)
                    && ComparePrimitives(first.Id, second.Id)
                    && ComparePrimitives(first.IsEnabled, second.IsEnabled)
                    && ComparePrimitives(first.LastUpdate, second.LastUpdate)
                    && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId)
                    && ComparePrimitives(first.ContainerId, second.ContainerId)
                    && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload); 
            }
        }
                /// <summary>
                /// Compares two Windows CE time-sync sections: sync method and mode, time zone, the
                /// two SNTP servers, the two SNTP intervals and the section bookkeeping members.
                /// </summary>
                class DratavoMobiControlDeviceConfigurationModelWindowsCETimeSyncSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.TimeSyncSection;
                var second = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.TimeSyncSection;

                if (ReferenceEquals(first, second))
                {
                    return true;
                }

                if (first == null || second == null)
                {
                    return false;
                }

                // Primary and secondary servers are compared by position, not as a set. Servers A
                // and B on one side against B and A on the other return false at the
                // PrimarySNTPServer check. SNTPIntervalInMinutes and SNTPErrorIntervalInMinutes
                // are likewise compared separately.
                return ComparePrimitives(first.DeviceFamily, second.DeviceFamily)
                    && ComparePrimitives(first.Method, second.Method)
                    && ComparePrimitives(first.Mode, second.Mode)
                    && ComparePrimitives(first.TimeZone, second.TimeZone)
                    && ComparePrimitives(first.PrimarySNTPServer, second.PrimarySNTPServer)
                    && ComparePrimitives(first.SecondarySNTPServer, second.SecondarySNTPServer)
                    && ComparePrimitives(first.SNTPIntervalInMinutes, second.SNTPIntervalInMinutes)
                    && ComparePrimitives(first.SNTPErrorIntervalInMinutes, second.SNTPErrorIntervalInMinutes)
                    && ComparePrimitives(first.Id, second.Id)
                    && ComparePrimitives(first.IsEnabled, second.IsEnabled)
                    && ComparePrimitives(first.LastUpdate, second.LastUpdate)
                    && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId)
                    && ComparePrimitives(first.ContainerId, second.ContainerId)
                    && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload); 
            }
        }
                /// <summary>
                /// Compares two Windows CE update-schedule sections: the UpdateOnConnect flag, the
                /// list of schedule entries and the section bookkeeping members.
                /// </summary>
                class DratavoMobiControlDeviceConfigurationModelWindowsCEUpdateScheduleSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.UpdateScheduleSection;
                var second = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.UpdateScheduleSection;

                if (ReferenceEquals(first, second))
                {
                    return true;
                }

                if (first == null || second == null)
                {
                    return false;
                }

                // Entries is compared with the flag set to false. UpdateOnConnect is checked
                // before it, so sections that differ only in that flag fail before the list is
                // read.
                return ComparePrimitives(first.DeviceFamily, second.DeviceFamily)
                    && ComparePrimitives(first.UpdateOnConnect, second.UpdateOnConnect)
                    && CompareEnumerables(first.Entries, second.Entries, false)
                    && ComparePrimitives(first.Id, second.Id)
                    && ComparePrimitives(first.IsEnabled, second.IsEnabled)
                    && ComparePrimitives(first.LastUpdate, second.LastUpdate)
                    && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId)
                    && ComparePrimitives(first.ContainerId, second.ContainerId)
                    && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload); 
            }
        }
                /// <summary>
                /// Compares two Windows CE wireless sections: the Connections list,
                /// UniqueCharacteristic, NumberOfAccounts, the device family and the section
                /// bookkeeping members.
                /// </summary>
                class DratavoMobiControlDeviceConfigurationModelWindowsCEWirelessSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.WirelessSection;
                var second = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE.WirelessSection;

                if (ReferenceEquals(first, second))
                {
                    return true;
                }

                if (first == null || second == null)
                {
                    return false;
                }

                // Here the list comes first in the chain, ahead of DeviceFamily, so Connections is
                // walked even when the scalar members would already differ. NumberOfAccounts is
                // compared as its own value, with no check against the length of Connections.
                return CompareEnumerables(first.Connections, second.Connections, false)
                    && ComparePrimitives(first.UniqueCharacteristic, second.UniqueCharacteristic)
                    && ComparePrimitives(first.NumberOfAccounts, second.NumberOfAccounts)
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
                /// Compares two Windows Desktop advanced sections over twenty-one members: logging,
                /// connection retry and mode, the connection schedule list, remote-control,
                /// keyboard-hook and tray flags, the GPS settings and the section bookkeeping
                /// members.
                /// </summary>
                class DratavoMobiControlDeviceConfigurationModelWindowsDesktopAdvancedSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.WindowsDesktop.AdvancedSection;
                var second = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.WindowsDesktop.AdvancedSection;

                if (ReferenceEquals(first, second))
                {
                    return true;
                }

                if (first == null || second == null)
                {
                    return false;
                }

                // LogMinSize and LogMaxSize are compared independently, and nothing here checks
                // that the minimum is below the maximum. ConnectionSchedule is the only list and
                // is passed with the flag set to false. A difference in GPSInterface is found only
                // after the fourteen members before it have matched.
                return ComparePrimitives(first.DeviceFamily, second.DeviceFamily)
                    && ComparePrimitives(first.LogEnabled, second.LogEnabled)
                    && ComparePrimitives(first.LogMinSize, second.LogMinSize)
                    && ComparePrimitives(first.LogMaxSize, second.LogMaxSize)
                    && ComparePrimitives(first.ConnectionRetryDelay, second.ConnectionRetryDelay)
                    && ComparePrimitives(first.RetryOnVoice, second.RetryOnVoice)
                    && ComparePrimitives(first.TryOnGPRS, second.TryOnGPRS)
                    && ComparePrimitives(first.ConnectionMode, second.ConnectionMode)
                    && CompareEnumerables(first.ConnectionSchedule, second.ConnectionSchedule, false)
                    && ComparePrimitives(first.AllowInboundRC, second.AllowInboundRC)
                    && ComparePrimitives(first.EnableKBHooking, second.EnableKBHooking)
                    && ComparePrimitives(first.ShowTrayIcon, second.ShowTrayIcon)
                    && ComparePrimitives(first.GPSAutoConfiguration, second.GPSAutoConfiguration)
                    && ComparePrimitives(first.GPSSerialPortConfiguration, second.GPSSerialPortConfiguration)
                    && ComparePrimitives(first.GPSInterface, second.GPSInterface)
                    && ComparePrimitives(first.Id, second.Id)
                    && ComparePrimitives(first.IsEnabled, second.IsEnabled)
                    && ComparePrimitives(first.LastUpdate, second.LastUpdate)
                    && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId)
                    && ComparePrimitives(first.ContainerId, second.ContainerId)
                    && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload); 
            }
        }
                /// <summary>
                /// Compares two Windows Desktop connection-security sections: the secure-connection
                /// flag, the mode, the password, KeepConnected and the section bookkeeping members.
                /// </summary>
                class DratavoMobiControlDeviceConfigurationModelWindowsDesktopConnectionSecuritySectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.WindowsDesktop.ConnectionSecuritySection;
                var second = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.WindowsDesktop.ConnectionSecuritySection;

                if (ReferenceEquals(first, second))
                {
                    return true;
                }

                if (first == null || second == null)
                {
                    return false;
                }

                // Password goes through ComparePrimitives like any other scalar, so two sections
                // that differ only in their stored password compare unequal. UseSecureConnection
                // and Mode are checked before it.
                return ComparePrimitives(first.DeviceFamily, second.DeviceFamily)
                    && ComparePrimitives(first.UseSecureConnection, second.UseSecureConnection)
                    && ComparePrimitives(first.Mode, second.Mode)
                    && ComparePrimitives(first.Password, second.Password)
                    && ComparePrimitives(first.KeepConnected, second.KeepConnected)
                    && ComparePrimitives(first.Id, second.Id)
                    && ComparePrimitives(first.IsEnabled, second.IsEnabled)
                    && ComparePrimitives(first.LastUpdate, second.LastUpdate)
                    && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId)
                    && ComparePrimitives(first.ContainerId, second.ContainerId)
                    && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload); 
            }
        }
                /// <summary>
                /// Compares two Windows Desktop custom-data sections: the device family, the Items
                /// list and the section bookkeeping members.
                /// </summary>
                class DratavoMobiControlDeviceConfigurationModelWindowsDesktopCustomDataSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.WindowsDesktop.CustomDataSection;
                var second = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.WindowsDesktop.CustomDataSection;

                if (ReferenceEquals(first, second))
                {
                    return true;
                }

                if (first == null || second == null)
                {
                    return false;
                }

                // Items is compared with the flag set to true, as with the phone-call Policies and
                // remote-control Skins lists. When DeviceFamily differs, the list is never read.
                return ComparePrimitives(first.DeviceFamily, second.DeviceFamily)
                    && CompareEnumerables(first.Items, second.Items, true)
                    && ComparePrimitives(first.Id, second.Id)
                    && ComparePrimitives(first.IsEnabled, second.IsEnabled)
                    && ComparePrimitives(first.LastUpdate, second.LastUpdate)
                    && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId)
                    && ComparePrimitives(first.ContainerId, second.ContainerId)
                    && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload); 
            }
        }
                /// <summary>
                /// Compares two Windows Desktop deployment-server priority sections: the device
                /// family, the Priorities list and the section bookkeeping members.
                /// </summary>
                class DratavoMobiControlDeviceConfigurationModelWindowsDesktopDeploymentServerPrioritySectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var first = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.WindowsDesktop.DeploymentServerPrioritySection;
                var second = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.WindowsDesktop.DeploymentServerPrioritySection;

                if (ReferenceEquals(first, second))
                {
                    return true;
                }

                if (first == null || second == null)
                {
                    return false;
                }

                // Priorities is compared with the flag set to false, like the Controls and Entries
                // lists.
                return ComparePrimitives(first.DeviceFamily, second.DeviceFamily)
                    && CompareEnumerables(first.Priorities, second.Priorities, false)
                    && ComparePrimitives(first.Id, second.Id)
                    && ComparePrimitives(first.IsEnabled, second.IsEnabled)
                    && ComparePrimitives(first.LastUpdate, second.LastUpdate)
                    && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId)
                    && ComparePrimitives(first.ContainerId, second.ContainerId)
                    && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload); 
            }
        }
                /// <summary>
                /// Compares two Windows Desktop lockdown sections. It shares the SpeedControls,
                /// Enabled and Controls members with the Windows CE lockdown comparer but has no
                /// taskbar object. It adds auto-logon credentials, browser-style hide-button flags
                /// and status-display flags.
                /// </summary>
                class DratavoMobiControlDeviceConfigurationModelWindowsDesktopLockdownSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // The Desktop LockdownSection is a different type from the CE one, so passing a CE
                // lockdown section here casts to null and is handled by the checks below.
                var first = obj1 as global::Dratavo.MobiControl.DeviceConfiguration.Model.WindowsDesktop.LockdownSection;
                var second = obj2 as global::Dratavo.MobiControl.DeviceConfiguration.Model.WindowsDesktop.LockdownSection;

                if (ReferenceEquals(first, second))
                {
                    return true;
                }

                if (first == null || second == null)
                {
                    return false;
                }

                // DefaultDomain, DefaultUserName and DefaultPassword are each compared as plain
                // values, so a changed stored password alone makes the sections unequal.
                // SpeedControls is compared through CompareComplex, and it is read only after the
                // twelve auto-logon and display members before it have matched.
                return ComparePrimitives(first.EnableAutoLogOn, second.EnableAutoLogOn)
                    && ComparePrimitives(first.DefaultDomain, second.DefaultDomain)
                    && ComparePrimitives(first.DefaultUserName, second.DefaultUserName)
                    && ComparePrimitives(first.DefaultPassword, second.DefaultPassword)
                    && ComparePrimitives(first.HidePreviousButton, second.HidePreviousButton)
                    && ComparePrimitives(first.HideNextButton, second.HideNextButton)
                    && ComparePrimitives(first.HideHomeButton, second.HideHomeButton)
                    && ComparePrimitives(first.HideRefreshButton, second.HideRefreshButton)
                    && ComparePrimitives(first.HideBattery, second.HideBattery)
                    && ComparePrimitives(first.HideWirelessNetwork, second.HideWirelessNetwork)
                    && ComparePrimitives(first.HideAgentStatus, second.HideAgentStatus)
                    && ComparePrimitives(first.ShowKeyboard, second.ShowKeyboard)
                    && CompareComplex(first.SpeedControls, second.SpeedControls)
                    && ComparePrimitives(first.DeviceFamily, second.DeviceFamily)
                    && ComparePrimitives(first.Enabled, second.Enabled)
                    && CompareEnumerables(first.Controls, second.Controls, false)
                    && ComparePrimitives(first.Id, second.Id)
                    && ComparePrimitives(first.IsEnabled, second.IsEnabled)
                    && ComparePrimitives(first.LastUpdate, second.LastUpdate)
                    && ComparePrimitives(first.OriginLogicalId, second.OriginLogicalId)
                    && ComparePrimitives(first.ContainerId, second.ContainerId)
                    && ComparePrimitives(first.IsNativeMdmPayload, second.IsNativeMdmPayload); 
            }
        }
    }
}

#pragma warning restore 1591
