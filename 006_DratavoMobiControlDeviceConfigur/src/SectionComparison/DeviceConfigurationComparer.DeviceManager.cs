/*
 * Decides whether two configuration section objects hold the same settings, with one private
 * nested comparer per section type from the Common, Model and Model.DeviceManager namespaces. Each
 * comparer overrides BaseComparer.Compare(object, object) and works in three steps. It casts both
 * arguments to its own type with as. It settles identical references and nulls up front. It then
 * chains ComparePrimitives for scalar properties and CompareEnumerables for collection properties
 * with &&, so the first differing property ends the check. Bookkeeping properties such as Id,
 * IsEnabled, LastUpdate, OriginLogicalId and ContainerId take part in most of these checks, so two
 * sections with equal settings but a different Id or LastUpdate compare as unequal.
 */
using Dratavo.MobiControl.DeviceConfiguration.Model.Common;
using Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager;
using System.CodeDom.Compiler;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.SectionComparison
{
    internal static partial class DeviceConfigurationComparer
    {
#region Dratavo.MobiControl.DeviceConfiguration.Model.Common
        /// <summary>
        /// Compares two WebClipSection objects: their WebClips collection first, then the section
        /// bookkeeping fields and DeviceFamily and IsNativeMdmPayload.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelCommonWebClipSectionComparer : BaseComparer
        {
            /// <summary>
            /// Returns true only when both arguments are the same instance, are both null or not
            /// WebClipSection, or match on every listed property.
            /// </summary>
            public override bool Compare(object obj1, object obj2)
            {
                // The as cast gives null both when obj1 is null and when it is some other type, so
                // an argument of the wrong type is treated like null below instead of throwing an
                // InvalidCastException.
                var obj1Typed = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.Common.WebClipSection;
                var obj2Typed = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.Common.WebClipSection;
                // Same instance counts as equal without looking at properties. Because both casts
                // may be null, two null arguments return true, and so do two arguments that are
                // both of some other type (for example two strings), since each cast yields null.
                if (ReferenceEquals(obj1Typed, obj2Typed))
                {
                    return true;
                }
                // Both-null has already returned, so here exactly one side is null or of the wrong
                // type; e.g. obj1 a section and obj2 null gives false without comparing any
                // property.
                if ((obj1Typed == null) || (obj2Typed == null))
                {
                    return false;
                }

                // The && chain stops at the first false, so once WebClips differ no scalar
                // property is compared. The third argument of CompareEnumerables is set per
                // collection, false here, and must be copied with the right value when a
                // collection property is added.
                return CompareEnumerables(obj1Typed.WebClips, obj2Typed.WebClips, false)
                && ComparePrimitives(obj1Typed.Id, obj2Typed.Id)
                && ComparePrimitives(obj1Typed.IsEnabled, obj2Typed.IsEnabled)
                && ComparePrimitives(obj1Typed.LastUpdate, obj2Typed.LastUpdate)
                && ComparePrimitives(obj1Typed.OriginLogicalId, obj2Typed.OriginLogicalId)
                && ComparePrimitives(obj1Typed.ContainerId, obj2Typed.ContainerId)
                && ComparePrimitives(obj1Typed.DeviceFamily, obj2Typed.DeviceFamily)
                && ComparePrimitives(obj1Typed.IsNativeMdmPayload, obj2Typed.IsNativeMdmPayload)
                ;
            }
        }
        /// <summary>
        /// Compares two WebFilterSection objects: BlockPageUrl, the Whitelist and
        /// WebFilterCategories collections, then the same bookkeeping and family fields as the
        /// other sections.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelCommonWebFilterSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var obj1Typed = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.Common.WebFilterSection;
                var obj2Typed = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.Common.WebFilterSection;
                // Same instance or both casts null returns true, as in every comparer in this
                // class.
                if (ReferenceEquals(obj1Typed, obj2Typed))
                {
                    return true;
                }
                if ((obj1Typed == null) || (obj2Typed == null))
                {
                    return false;
                }

                // Whitelist is passed false and WebFilterCategories true in the same chain, which
                // shows the CompareEnumerables flag is chosen per collection, not per section;
                // keep each value with its property when reordering the chain.
                return ComparePrimitives(obj1Typed.BlockPageUrl, obj2Typed.BlockPageUrl)
                && CompareEnumerables(obj1Typed.Whitelist, obj2Typed.Whitelist, false)
                && CompareEnumerables(obj1Typed.WebFilterCategories, obj2Typed.WebFilterCategories, true)
                && ComparePrimitives(obj1Typed.Id, obj2Typed.Id)
                && ComparePrimitives(obj1Typed.IsEnabled, obj2Typed.IsEnabled)
                && ComparePrimitives(obj1Typed.LastUpdate, obj2Typed.LastUpdate)
                && ComparePrimitives(obj1Typed.OriginLogicalId, obj2Typed.OriginLogicalId)
                && ComparePrimitives(obj1Typed.ContainerId, obj2Typed.ContainerId)
                && ComparePrimitives(obj1Typed.DeviceFamily, obj2Typed.DeviceFamily)
                && ComparePrimitives(obj1Typed.IsNativeMdmPayload, obj2Typed.IsNativeMdmPayload)
                ;
            }
        }
        /// <summary>
        /// Compares two WebFilterWhitelist objects on Url and IgnoreDomain only; unlike the section
        /// comparers it has no Id or other bookkeeping fields, so two entries with equal Url and
        /// IgnoreDomain are equal.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelCommonWebFilterWhitelistComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var obj1Typed = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.Common.WebFilterWhitelist;
                var obj2Typed = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.Common.WebFilterWhitelist;
                if (ReferenceEquals(obj1Typed, obj2Typed))
                {
                    return true;
                }
                // Reached only when exactly one side is null or not a WebFilterWhitelist, which
                // makes the pair unequal.
                if ((obj1Typed == null) || (obj2Typed == null))
                {
                    return false;
                }

                // Url is checked first, so entries with different Url return false after a single
                // ComparePrimitives call.
                return ComparePrimitives(obj1Typed.Url, obj2Typed.Url)
                && ComparePrimitives(obj1Typed.IgnoreDomain, obj2Typed.IgnoreDomain)
                ;
            }
        }
        /// <summary>
        /// Compares two WindowsEasAccount objects over every account setting listed in the chain,
        /// ending with Id. It has no IsEnabled, LastUpdate, OriginLogicalId, ContainerId,
        /// DeviceFamily or IsNativeMdmPayload in its check.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelCommonWindowsEasAccountComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var obj1Typed = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.Common.WindowsEasAccount;
                var obj2Typed = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.Common.WindowsEasAccount;
                // Same instance, or both arguments null or not WindowsEasAccount, is reported as
                // equal.
                if (ReferenceEquals(obj1Typed, obj2Typed))
                {
                    return true;
                }
                if ((obj1Typed == null) || (obj2Typed == null))
                {
                    return false;
                }

                // Domain, Server, User, Password and Email come first, then sync and SSL settings,
                // then S/MIME and certificate file ids and retrieval methods, then Signature, the
                // vibrate and silent flags, and Id last. With short-circuiting, two accounts on
                // different domains stop after one call. Password is compared like any other
                // scalar, so a changed password alone makes the accounts unequal.
                return ComparePrimitives(obj1Typed.Domain, obj2Typed.Domain)
                && ComparePrimitives(obj1Typed.Server, obj2Typed.Server)
                && ComparePrimitives(obj1Typed.User, obj2Typed.User)
                && ComparePrimitives(obj1Typed.Password, obj2Typed.Password)
                && ComparePrimitives(obj1Typed.Email, obj2Typed.Email)
                && ComparePrimitives(obj1Typed.SyncLookBack, obj2Typed.SyncLookBack)
                && ComparePrimitives(obj1Typed.SyncInterval, obj2Typed.SyncInterval)
                && ComparePrimitives(obj1Typed.UseSSL, obj2Typed.UseSSL)
                && ComparePrimitives(obj1Typed.UniqueCharacteristic, obj2Typed.UniqueCharacteristic)
                && ComparePrimitives(obj1Typed.AccountName, obj2Typed.AccountName)
                && ComparePrimitives(obj1Typed.AllowMove, obj2Typed.AllowMove)
                && ComparePrimitives(obj1Typed.AllowThirdApplication, obj2Typed.AllowThirdApplication)
                && ComparePrimitives(obj1Typed.AllowRecentSync, obj2Typed.AllowRecentSync)
                && ComparePrimitives(obj1Typed.EnableSMIME, obj2Typed.EnableSMIME)
                && ComparePrimitives(obj1Typed.SMIMEEnablePerMessageSwitch, obj2Typed.SMIMEEnablePerMessageSwitch)
                && ComparePrimitives(obj1Typed.SigningCertificateFileId, obj2Typed.SigningCertificateFileId)
                && ComparePrimitives(obj1Typed.SigningCertificateRetrievalMethod, obj2Typed.SigningCertificateRetrievalMethod)
                && ComparePrimitives(obj1Typed.EncryptCertificateFileId, obj2Typed.EncryptCertificateFileId)
                && ComparePrimitives(obj1Typed.EncryptCertificateRetrievalMethod, obj2Typed.EncryptCertificateRetrievalMethod)
                && ComparePrimitives(obj1Typed.Signature, obj2Typed.Signature)
                && ComparePrimitives(obj1Typed.AllowVibrate, obj2Typed.AllowVibrate)
                && ComparePrimitives(obj1Typed.AllowSilent, obj2Typed.AllowSilent)
                && ComparePrimitives(obj1Typed.Id, obj2Typed.Id)
                ;
            }
        }
#endregion Dratavo.MobiControl.DeviceConfiguration.Model.Common

#region Dratavo.MobiControl.DeviceConfiguration.Model
        /// <summary>
        /// Compares two ConnectionSecuritySection objects from the Model namespace:
        /// UseSecureConnection, Mode, Password and KeepConnected, then bookkeeping, DeviceFamily
        /// and IsNativeMdmPayload.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelConnectionSecuritySectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // Fully qualified names keep this type apart from the Model.DeviceManager type of
                // the same name, whose comparer appears further down.
                var obj1Typed = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.ConnectionSecuritySection;
                var obj2Typed = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.ConnectionSecuritySection;
                if (ReferenceEquals(obj1Typed, obj2Typed))
                {
                    return true;
                }
                if ((obj1Typed == null) || (obj2Typed == null))
                {
                    return false;
                }

                // Settings come before Id and LastUpdate, so a pair that differs in Mode is
                // rejected before the bookkeeping fields are read.
                return ComparePrimitives(obj1Typed.UseSecureConnection, obj2Typed.UseSecureConnection)
                && ComparePrimitives(obj1Typed.Mode, obj2Typed.Mode)
                && ComparePrimitives(obj1Typed.Password, obj2Typed.Password)
                && ComparePrimitives(obj1Typed.KeepConnected, obj2Typed.KeepConnected)
                && ComparePrimitives(obj1Typed.Id, obj2Typed.Id)
                && ComparePrimitives(obj1Typed.IsEnabled, obj2Typed.IsEnabled)
                && ComparePrimitives(obj1Typed.LastUpdate, obj2Typed.LastUpdate)
                && ComparePrimitives(obj1Typed.OriginLogicalId, obj2Typed.OriginLogicalId)
                && ComparePrimitives(obj1Typed.ContainerId, obj2Typed.ContainerId)
                && ComparePrimitives(obj1Typed.DeviceFamily, obj2Typed.DeviceFamily)
                && ComparePrimitives(obj1Typed.IsNativeMdmPayload, obj2Typed.IsNativeMdmPayload)
                ;
            }
        }
        /// <summary>
        /// Compares two CustomDataSection objects from the Model namespace: the Items collection
        /// with flag true, then bookkeeping, DeviceFamily and IsNativeMdmPayload.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelCustomDataSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var obj1Typed = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.CustomDataSection;
                var obj2Typed = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.CustomDataSection;
                // Same instance or both casts null returns true; a one-sided null is rejected on
                // the next check.
                if (ReferenceEquals(obj1Typed, obj2Typed))
                {
                    return true;
                }
                if ((obj1Typed == null) || (obj2Typed == null))
                {
                    return false;
                }

                // Items is the first term, so when the collections differ the scalar properties
                // are never compared.
                return CompareEnumerables(obj1Typed.Items, obj2Typed.Items, true)
                && ComparePrimitives(obj1Typed.Id, obj2Typed.Id)
                && ComparePrimitives(obj1Typed.IsEnabled, obj2Typed.IsEnabled)
                && ComparePrimitives(obj1Typed.LastUpdate, obj2Typed.LastUpdate)
                && ComparePrimitives(obj1Typed.OriginLogicalId, obj2Typed.OriginLogicalId)
                && ComparePrimitives(obj1Typed.ContainerId, obj2Typed.ContainerId)
                && ComparePrimitives(obj1Typed.DeviceFamily, obj2Typed.DeviceFamily)
                && ComparePrimitives(obj1Typed.IsNativeMdmPayload, obj2Typed.IsNativeMdmPayload)
                ;
            }
        }
        /// <summary>
        /// Compares two DeploymentServerPrioritySection objects: the Priorities collection with
        /// flag false, then bookkeeping, DeviceFamily and IsNativeMdmPayload.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelDeploymentServerPrioritySectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var obj1Typed = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.DeploymentServerPrioritySection;
                var obj2Typed = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.DeploymentServerPrioritySection;
                if (ReferenceEquals(obj1Typed, obj2Typed))
                {
                    return true;
                }
                if ((obj1Typed == null) || (obj2Typed == null))
                {
                    return false;
                }

                // Priorities uses false, unlike Items in the custom data comparers, which uses
                // true.
                return CompareEnumerables(obj1Typed.Priorities, obj2Typed.Priorities, false)
                && ComparePrimitives(obj1Typed.Id, obj2Typed.Id)
                && ComparePrimitives(obj1Typed.IsEnabled, obj2Typed.IsEnabled)
                && ComparePrimitives(obj1Typed.LastUpdate, obj2Typed.LastUpdate)
                && ComparePrimitives(obj1Typed.OriginLogicalId, obj2Typed.OriginLogicalId)
                && ComparePrimitives(obj1Typed.ContainerId, obj2Typed.ContainerId)
                && ComparePrimitives(obj1Typed.DeviceFamily, obj2Typed.DeviceFamily)
                && ComparePrimitives(obj1Typed.IsNativeMdmPayload, obj2Typed.IsNativeMdmPayload)
                ;
            }
        }
#endregion Dratavo.MobiControl.DeviceConfiguration.Model

#region Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager
        /// <summary>
        /// Compares two Model.DeviceManager AdvancedSection objects over logging, connection retry
        /// and mode, connection schedule, inbound remote control, keyboard hooking, tray icon and
        /// GPS settings, then bookkeeping.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelDeviceManagerAdvancedSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                // Qualified with the DeviceManager namespace, matching the types imported by the
                // using directive at the top.
                var obj1Typed = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager.AdvancedSection;
                var obj2Typed = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager.AdvancedSection;
                if (ReferenceEquals(obj1Typed, obj2Typed))
                {
                    return true;
                }
                if ((obj1Typed == null) || (obj2Typed == null))
                {
                    return false;
                }

                // DeviceFamily is checked first here, as in most DeviceManager comparers, so
                // sections for different families fail after one call. ConnectionSchedule is the
                // only collection, passed false, and it is compared in the middle of the chain.
                return ComparePrimitives(obj1Typed.DeviceFamily, obj2Typed.DeviceFamily)
                && ComparePrimitives(obj1Typed.LogEnabled, obj2Typed.LogEnabled)
                && ComparePrimitives(obj1Typed.LogMinSize, obj2Typed.LogMinSize)
                && ComparePrimitives(obj1Typed.LogMaxSize, obj2Typed.LogMaxSize)
                && ComparePrimitives(obj1Typed.ConnectionRetryDelay, obj2Typed.ConnectionRetryDelay)
                && ComparePrimitives(obj1Typed.RetryOnVoice, obj2Typed.RetryOnVoice)
                && ComparePrimitives(obj1Typed.TryOnGPRS, obj2Typed.TryOnGPRS)
                && ComparePrimitives(obj1Typed.ConnectionMode, obj2Typed.ConnectionMode)
                && CompareEnumerables(obj1Typed.ConnectionSchedule, obj2Typed.ConnectionSchedule, false)
                && ComparePrimitives(obj1Typed.AllowInboundRC, obj2Typed.AllowInboundRC)
                && ComparePrimitives(obj1Typed.EnableKBHooking, obj2Typed.EnableKBHooking)
                && ComparePrimitives(obj1Typed.ShowTrayIcon, obj2Typed.ShowTrayIcon)
                && ComparePrimitives(obj1Typed.GPSAutoConfiguration, obj2Typed.GPSAutoConfiguration)
                && ComparePrimitives(obj1Typed.GPSSerialPortConfiguration, obj2Typed.GPSSerialPortConfiguration)
                && ComparePrimitives(obj1Typed.GPSInterface, obj2Typed.GPSInterface)
                && ComparePrimitives(obj1Typed.Id, obj2Typed.Id)
                && ComparePrimitives(obj1Typed.IsEnabled, obj2Typed.IsEnabled)
                && ComparePrimitives(obj1Typed.LastUpdate, obj2Typed.LastUpdate)
                && ComparePrimitives(obj1Typed.OriginLogicalId, obj2Typed.OriginLogicalId)
                && ComparePrimitives(obj1Typed.ContainerId, obj2Typed.ContainerId)
                && ComparePrimitives(obj1Typed.IsNativeMdmPayload, obj2Typed.IsNativeMdmPayload)
                ;
            }
        }
        /// <summary>
        /// Compares two Model.DeviceManager ConnectionSecuritySection objects. It checks the same
        /// properties as the Model comparer above, with DeviceFamily moved to the front.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelDeviceManagerConnectionSecuritySectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var obj1Typed = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager.ConnectionSecuritySection;
                var obj2Typed = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager.ConnectionSecuritySection;
                // Same instance or both arguments null or of another type counts as equal.
                if (ReferenceEquals(obj1Typed, obj2Typed))
                {
                    return true;
                }
                if ((obj1Typed == null) || (obj2Typed == null))
                {
                    return false;
                }

                // Since && stops at the first false, the order affects only how many properties
                // are read, not the boolean result of equal pairs.
                return ComparePrimitives(obj1Typed.DeviceFamily, obj2Typed.DeviceFamily)
                && ComparePrimitives(obj1Typed.UseSecureConnection, obj2Typed.UseSecureConnection)
                && ComparePrimitives(obj1Typed.Mode, obj2Typed.Mode)
                && ComparePrimitives(obj1Typed.Password, obj2Typed.Password)
                && ComparePrimitives(obj1Typed.KeepConnected, obj2Typed.KeepConnected)
                && ComparePrimitives(obj1Typed.Id, obj2Typed.Id)
                && ComparePrimitives(obj1Typed.IsEnabled, obj2Typed.IsEnabled)
                && ComparePrimitives(obj1Typed.LastUpdate, obj2Typed.LastUpdate)
                && ComparePrimitives(obj1Typed.OriginLogicalId, obj2Typed.OriginLogicalId)
                && ComparePrimitives(obj1Typed.ContainerId, obj2Typed.ContainerId)
                && ComparePrimitives(obj1Typed.IsNativeMdmPayload, obj2Typed.IsNativeMdmPayload)
                ;
            }
        }
        /// <summary>
        /// Compares two Model.DeviceManager CustomDataSection objects. It checks the same
        /// properties as the Model version, Items with flag true included, with DeviceFamily first.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelDeviceManagerCustomDataSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var obj1Typed = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager.CustomDataSection;
                var obj2Typed = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager.CustomDataSection;
                if (ReferenceEquals(obj1Typed, obj2Typed))
                {
                    return true;
                }
                if ((obj1Typed == null) || (obj2Typed == null))
                {
                    return false;
                }

                // DeviceFamily precedes Items, so the collection is only walked for sections of
                // the same family.
                return ComparePrimitives(obj1Typed.DeviceFamily, obj2Typed.DeviceFamily)
                && CompareEnumerables(obj1Typed.Items, obj2Typed.Items, true)
                && ComparePrimitives(obj1Typed.Id, obj2Typed.Id)
                && ComparePrimitives(obj1Typed.IsEnabled, obj2Typed.IsEnabled)
                && ComparePrimitives(obj1Typed.LastUpdate, obj2Typed.LastUpdate)
                && ComparePrimitives(obj1Typed.OriginLogicalId, obj2Typed.OriginLogicalId)
                && ComparePrimitives(obj1Typed.ContainerId, obj2Typed.ContainerId)
                && ComparePrimitives(obj1Typed.IsNativeMdmPayload, obj2Typed.IsNativeMdmPayload)
                ;
            }
        }
        /// <summary>
        /// Compares two Model.DeviceManager LockdownSection objects: Enabled, then the user menu
        /// and admin menu settings, auto-logon defaults, the hide flags for buttons and status
        /// items, and finally DeviceFamily and bookkeeping.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelDeviceManagerLockdownSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var obj1Typed = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager.LockdownSection;
                var obj2Typed = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager.LockdownSection;
                // Same instance or both casts null returns true before any property is read.
                if (ReferenceEquals(obj1Typed, obj2Typed))
                {
                    return true;
                }
                if ((obj1Typed == null) || (obj2Typed == null))
                {
                    return false;
                }

                // User and admin halves follow the same pattern: menu items with flag false, image
                // items with flag true, template name, then menu file id. DeviceFamily comes after
                // the hide flags here rather than first. DefaultPassword is compared as a plain
                // scalar like the other defaults.
                return ComparePrimitives(obj1Typed.Enabled, obj2Typed.Enabled)
                && CompareEnumerables(obj1Typed.UserMenuItems, obj2Typed.UserMenuItems, false)
                && CompareEnumerables(obj1Typed.UserImageItems, obj2Typed.UserImageItems, true)
                && ComparePrimitives(obj1Typed.UserTemplateName, obj2Typed.UserTemplateName)
                && ComparePrimitives(obj1Typed.UserMenuFileId, obj2Typed.UserMenuFileId)
                && CompareEnumerables(obj1Typed.AdminMenuItems, obj2Typed.AdminMenuItems, false)
                && CompareEnumerables(obj1Typed.AdminImageItems, obj2Typed.AdminImageItems, true)
                && ComparePrimitives(obj1Typed.AdminTemplateName, obj2Typed.AdminTemplateName)
                && ComparePrimitives(obj1Typed.AdminMenuFileId, obj2Typed.AdminMenuFileId)
                && ComparePrimitives(obj1Typed.EnableAutoLogOn, obj2Typed.EnableAutoLogOn)
                && ComparePrimitives(obj1Typed.DefaultDomain, obj2Typed.DefaultDomain)
                && ComparePrimitives(obj1Typed.DefaultUserName, obj2Typed.DefaultUserName)
                && ComparePrimitives(obj1Typed.DefaultPassword, obj2Typed.DefaultPassword)
                && ComparePrimitives(obj1Typed.HidePreviousButton, obj2Typed.HidePreviousButton)
                && ComparePrimitives(obj1Typed.HideNextButton, obj2Typed.HideNextButton)
                && ComparePrimitives(obj1Typed.HideHomeButton, obj2Typed.HideHomeButton)
                && ComparePrimitives(obj1Typed.HideRefreshButton, obj2Typed.HideRefreshButton)
                && ComparePrimitives(obj1Typed.HideBattery, obj2Typed.HideBattery)
                && ComparePrimitives(obj1Typed.HideWirelessNetwork, obj2Typed.HideWirelessNetwork)
                && ComparePrimitives(obj1Typed.HideAgentStatus, obj2Typed.HideAgentStatus)
                && ComparePrimitives(obj1Typed.DeviceFamily, obj2Typed.DeviceFamily)
                && ComparePrimitives(obj1Typed.Id, obj2Typed.Id)
                && ComparePrimitives(obj1Typed.IsEnabled, obj2Typed.IsEnabled)
                && ComparePrimitives(obj1Typed.LastUpdate, obj2Typed.LastUpdate)
                && ComparePrimitives(obj1Typed.OriginLogicalId, obj2Typed.OriginLogicalId)
                && ComparePrimitives(obj1Typed.ContainerId, obj2Typed.ContainerId)
                && ComparePrimitives(obj1Typed.IsNativeMdmPayload, obj2Typed.IsNativeMdmPayload)
                ;
            }
        }
        /// <summary>
        /// Compares two Model.DeviceManager OutOfContactSection objects: DeviceFamily, the
        /// OutOfContactEventActions collection with flag false, then bookkeeping and
        /// IsNativeMdmPayload.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelDeviceManagerOutOfContactSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var obj1Typed = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager.OutOfContactSection;
                var obj2Typed = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager.OutOfContactSection;
                if (ReferenceEquals(obj1Typed, obj2Typed))
                {
                    return true;
                }
                // A one-sided null or a wrong-typed argument makes the pair unequal.
                if ((obj1Typed == null) || (obj2Typed == null))
                {
                    return false;
                }

                // Event actions are only compared when DeviceFamily matches, since DeviceFamily
                // comes first in the chain.
                return ComparePrimitives(obj1Typed.DeviceFamily, obj2Typed.DeviceFamily)
                && CompareEnumerables(obj1Typed.OutOfContactEventActions, obj2Typed.OutOfContactEventActions, false)
                && ComparePrimitives(obj1Typed.Id, obj2Typed.Id)
                && ComparePrimitives(obj1Typed.IsEnabled, obj2Typed.IsEnabled)
                && ComparePrimitives(obj1Typed.LastUpdate, obj2Typed.LastUpdate)
                && ComparePrimitives(obj1Typed.OriginLogicalId, obj2Typed.OriginLogicalId)
                && ComparePrimitives(obj1Typed.ContainerId, obj2Typed.ContainerId)
                && ComparePrimitives(obj1Typed.IsNativeMdmPayload, obj2Typed.IsNativeMdmPayload)
                ;
            }
        }
        /// <summary>
        /// Compares two Model.DeviceManager RemoteControlSection objects: DeviceFamily,
        /// ConnectionTemplate, SkinSelectionMode and the Skins collection with flag true, then
        /// bookkeeping and IsNativeMdmPayload.
        /// </summary>
        private class DratavoMobiControlDeviceConfigurationModelDeviceManagerRemoteControlSectionComparer : BaseComparer
        {
            public override bool Compare(object obj1, object obj2)
            {
                var obj1Typed = obj1 as Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager.RemoteControlSection;
                var obj2Typed = obj2 as Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager.RemoteControlSection;
                if (ReferenceEquals(obj1Typed, obj2Typed))
                {
                    return true;
                }
                if ((obj1Typed == null) || (obj2Typed == null))
                {
                    return false;
                }

                // Skins is compared only after the three scalars before it match, so a changed
                // ConnectionTemplate returns false without walking the skin lists.
                return ComparePrimitives(obj1Typed.DeviceFamily, obj2Typed.DeviceFamily)
                && ComparePrimitives(obj1Typed.ConnectionTemplate, obj2Typed.ConnectionTemplate)
                && ComparePrimitives(obj1Typed.SkinSelectionMode, obj2Typed.SkinSelectionMode)
                && CompareEnumerables(obj1Typed.Skins, obj2Typed.Skins, true)
                && ComparePrimitives(obj1Typed.Id, obj2Typed.Id)
                && ComparePrimitives(obj1Typed.IsEnabled, obj2Typed.IsEnabled)
                && ComparePrimitives(obj1Typed.LastUpdate, obj2Typed.LastUpdate)
                && ComparePrimitives(obj1Typed.OriginLogicalId, obj2Typed.OriginLogicalId)
                && ComparePrimitives(obj1Typed.ContainerId, obj2Typed.ContainerId)
                && ComparePrimitives(obj1Typed.IsNativeMdmPayload, obj2Typed.IsNativeMdmPayload)
                ;
            }
        }
#endregion Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager
    }
}
