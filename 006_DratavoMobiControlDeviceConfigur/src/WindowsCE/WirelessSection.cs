/*
 * Holds the Windows CE Wi-Fi connections of a device configuration and restores their secret
 * fields from an earlier version of the same configuration. Split breaks a multi-connection
 * section into one section per connection. Validate requires exactly one connection, and
 * RecoverSensitiveData expects the same, since it reads the connection with SingleOrDefault.
 * Recovery picks a per-type strategy from a dictionary. Each strategy copies a key from the
 * matching previous connection or yields an error naming the missing field. All these methods are
 * lazy iterators, so fields change only as the caller enumerates the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;
using Dratavo.MobiControlStage.Contracts.Data;
using Dratavo.MobiControl.DeviceConfiguration.Converter;
using Dratavo.MobiControl.DeviceConfiguration.Model.Extensions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE
{
    /// <summary>
    ///     Provides details about a WirelessSection request.
    /// </summary>
    public class WirelessSection : DeviceConfigurationSection, IMultipleAccountConfiguration, IUniquelyCharacterized, IConfigurationWithSensitiveData
    {

        /// <summary>
        ///     Gets or sets the connections
        /// </summary>
        public IEnumerable<WiFiProfile> Connections { get; set; }

        /// <summary>
        ///     Gets a string that characterizes the profile based on its payload. It can be for example the payload name or 
        ///     an external label (like a MAC address, a VPN server address, etc).
        /// </summary>
        public string UniqueCharacteristic
        {
            // Uses the first connection's WiFiProfileName, so a section holding "Office" and "Lab"
            // gives "Office". A null or empty Connections gives string.Empty.
            get { return Connections?.ToArray().FirstOrDefault() != null ? Connections.ToArray().First().WiFiProfileName : string.Empty; }
        }

        /// <summary>
        ///     Gets the number of accounts
        /// </summary>
        public int NumberOfAccounts => Connections?.ToArray().Length ?? 0;

        /// <summary>
        ///     Device Family for which this configuration is applicable
        /// </summary>
        public override DeviceFamily DeviceFamily => DeviceFamily.WindowsCE;

        /// <summary>
        ///     Splits the accounts from the instance
        /// </summary>
        public DeviceConfigurationSection[] Split()
        {
            // Each connection becomes its own section that keeps ContainerId, IsEnabled,
            // LastUpdate and OriginLogicalId. Three connections give three sections of one
            // connection each, and a null Connections gives an empty array.
            return Connections != null ?
                Connections.Select(c => new WirelessSection
                {
                    Connections = new[] { c },
                    ContainerId = ContainerId,
                    IsEnabled = IsEnabled,
                    LastUpdate = LastUpdate,
                    OriginLogicalId = OriginLogicalId
                }).Cast<DeviceConfigurationSection>().ToArray() : new DeviceConfigurationSection[0];

        }

        /// <summary>
        ///     Gets the sub types on the instance.
        /// </summary>
        public Type[] GetSubtypes()
        {
            // One entry per connection, using its runtime type, with duplicates kept: two
            // ZeroConfigProfile connections give two equal entries.
            return Connections != null ? Connections.Select(c => c.GetType()).ToArray() : new Type[0];
        }

        /// <summary>
        ///     Checks if a particular type is contained in the instance
        /// </summary>
        public bool ContainsSubtype(Type accountType)
        {
            // Matches the exact runtime type only, so a subclass of accountType does not count.
            return Connections!= null && Connections.Any(c => c.GetType() == accountType);
        }

        /// <summary>
        ///     Recovers sensitive data from the previous profile version, if exists and available.
        /// </summary>
        public IEnumerable<BusinessLogicException> RecoverSensitiveData(IEnumerable<DeviceConfigurationSection> configurationSections)
        {
            // May be null when there is no earlier WirelessSection, which the null-conditional
            // below allows for.
            var previousConfiguration = this.GetPreviousConfiguration<WirelessSection>(configurationSections);

            // SingleOrDefault gives null for an empty sequence and throws when there is more than
            // one connection, so this expects a section already reduced by Split.
            var connection = Connections.SingleOrDefault();
            // FusionOptions connections have nothing to recover.
            if (connection == null || connection is FusionOptions)
            {
                yield break;
            }

            // The previous connection must have the same runtime type and a WiFiProfileName that
            // is equal under ordinal, case-sensitive comparison. Without one, previousConnection
            // is null and the strategies report missing fields instead of copying.
            var previousConnection = previousConfiguration?.Connections.SingleOrDefault(c => c.GetType() == connection.GetType()
                                                                                          && c.WiFiProfileName.Equals(connection.WiFiProfileName));

            // Nothing below runs until the caller enumerates this sequence. A caller that ignores
            // the result leaves the keys unrecovered.
            foreach (var businessLogicException in RecoverSensitiveData(connection, previousConnection))
            {
                yield return businessLogicException;
            }
        }

        /// <summary>
        ///     Validates the configuration
        /// </summary>
        /// <returns>the collection of all validation errors found</returns>
        public override IEnumerable<BusinessLogicException> Validate()
        {
            // A null, empty or multi-connection section yields only this one error, and base
            // validation is skipped for it.
            if (Connections == null || Connections.Count() != 1)
            {
                yield return DeviceConfigurationValidationException.InvalidWifiConfigurationMustHaveSingeConnection();
            }
            else
            {
                foreach (var businessLogicException in base.Validate())
                {
                    yield return businessLogicException;
                }
            }
        }

        private static IEnumerable<BusinessLogicException> RecoverSensitiveData(WiFiProfile connection, WiFiProfile previousConnection)
        {

            // Keyed by exact runtime type, so a type derived from one of these keys finds no
            // strategy.
            var strategies = new Dictionary<Type, Func<WiFiProfile, WiFiProfile, IEnumerable<BusinessLogicException>>>
            {
                {typeof (FusionWiFiProfile), RecoverSensitiveDataFusionWiFiProfile},
                {typeof (ZeroConfigProfile), RecoverSensitiveDataZeroConfigProfile},
            };

            Func<WiFiProfile, WiFiProfile, IEnumerable<BusinessLogicException>> strategy;
            // Connection types without a strategy yield no errors and are left unchanged.
            if (!strategies.TryGetValue(connection.GetType(), out strategy))
            {
                yield break;
            }

            foreach (var businessLogicException in strategy(connection, previousConnection))
            {
                yield return businessLogicException;
            }
        }

        private static IEnumerable<BusinessLogicException> RecoverSensitiveDataFusionWiFiProfile(WiFiProfile connection, WiFiProfile previousConnection)
        {

            var fusionWifiProfile = connection as FusionWiFiProfile;
            if (fusionWifiProfile == null)
            {
                yield break;
            }

            var previousFusionWiFiProfile = previousConnection as FusionWiFiProfile;

            // When this check fails, Psk needs recovery. It is copied from the previous Fusion
            // profile, or an error naming Psk is yielded if there is none.
            if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(fusionWifiProfile.Psk))
            {
                if (previousFusionWiFiProfile == null)
                {
                    yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload(
                               nameof(FusionWiFiProfile.Psk),
                               connection.WiFiProfileName);
                }
                else
                {
                    fusionWifiProfile.Psk = previousFusionWiFiProfile.Psk;
                }
            }

            // Without WepKey there are no keys to check. Psk has already been handled at this
            // point.
            if (fusionWifiProfile.WepKey == null) yield break;

            // Each of the four keys is checked on its own. With no previous profile and every
            // field failing, five errors are yielded: Psk plus Key1 to Key4.
            if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(fusionWifiProfile.WepKey.Key1))
            {
                // A previous profile without a WepKey counts as missing, the same as having no
                // previous profile.
                if (previousFusionWiFiProfile?.WepKey == null)
                {
                    yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload(
                               "WepKey.Key1",
                               connection.WiFiProfileName);
                }
                else
                {
                    fusionWifiProfile.WepKey.Key1 = previousFusionWiFiProfile.WepKey.Key1;
                }
            }

            if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(fusionWifiProfile.WepKey.Key2))
            {
                if (previousFusionWiFiProfile?.WepKey == null)
                {
                    yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload(
                               "WepKey.Key2",
                               connection.WiFiProfileName);
                }
                else
                {
                    fusionWifiProfile.WepKey.Key2 = previousFusionWiFiProfile.WepKey.Key2;
                }
            }

            if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(fusionWifiProfile.WepKey.Key3))
            {
                if (previousFusionWiFiProfile?.WepKey == null)
                {
                    yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload(
                               "WepKey.Key3",
                               connection.WiFiProfileName);
                }
                else
                {
                    fusionWifiProfile.WepKey.Key3 = previousFusionWiFiProfile.WepKey.Key3;
                }
            }

            if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(fusionWifiProfile.WepKey.Key4))
            {
                if (previousFusionWiFiProfile?.WepKey == null)
                {
                    yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload(
                               "WepKey.Key4",
                               connection.WiFiProfileName);
                }
                else
                {
                    fusionWifiProfile.WepKey.Key4 = previousFusionWiFiProfile.WepKey.Key4;
                }
            }
        }

        private static IEnumerable<BusinessLogicException> RecoverSensitiveDataZeroConfigProfile(WiFiProfile connection, WiFiProfile previousConnection)
        {

            var zeroConfigProfile = connection as ZeroConfigProfile;
            if (zeroConfigProfile == null)
            {
                yield break;
            }

            // When the check passes, the network key needs no recovery.
            if (SecureMacroHelper.ValidateFieldIsNotExistingMacro(zeroConfigProfile.NetworkKey)) yield break;

            var previousZeroConfigProfile = previousConnection as ZeroConfigProfile;
            
            if (previousZeroConfigProfile == null)
            {
                // No previous ZeroConfigProfile with this name exists, so the key cannot be
                // restored.
                yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload(
                            nameof(ZeroConfigProfile.NetworkKey),
                            connection.WiFiProfileName);
                // Stops here so that nothing is copied from a null profile.
                yield break;
            }
            // Restores the key from the matching previous connection.
            zeroConfigProfile.NetworkKey = previousZeroConfigProfile.NetworkKey;
        }
    }
}
