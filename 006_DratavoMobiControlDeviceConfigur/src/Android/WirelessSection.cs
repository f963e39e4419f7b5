using System;
using System.Collections.Generic;
using System.Linq;

using Dratavo.MobiControl.DeviceConfiguration.Converter;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Android
{
    /// <summary>
    /// Android Wi-Fi section holding one or more connections; it can be split into
    /// single-connection sections and can restore shared keys from a stored copy with the same
    /// first SSID.
    /// </summary>
    public class WirelessSection : DeviceConfigurationSection, IMultipleAccountConfiguration, IUniquelyCharacterized,
        IConfigurationWithSensitiveData
    {
        public IEnumerable<WirelessConnection> Connections { get; set; }

        public int NumberOfAccounts
        {
            get
            {
                // ToArray enumerates the sequence each time, so a lazy Connections source is
                // re-run on every read.
                return Connections == null ? 0 : Connections.ToArray().Length;
            }
        }

        public string UniqueCharacteristic
        {
            get
            {
                // Uses the first connection's SSID; an empty or null list, or a null first entry,
                // gives an empty string, so such sections all match each other.
                return Connections != null && Connections.ToArray().FirstOrDefault() != null
                    ? Connections.ToArray().First().SSID
                    : string.Empty;
            }
        }

        public override DeviceFamily DeviceFamily
        {
            get
            {
                return DeviceFamily.Android;
            }
        }

        /// <summary>
        /// Each connection becomes its own section that keeps the container, enabled state, update
        /// time and origin id; a null list gives an empty array, not null.
        /// </summary>
        public DeviceConfigurationSection[] Split()
        {
            return Connections != null
                ? Connections.Select(c => new WirelessSection
                    {
                        Connections = new[] { c },
                        ContainerId = ContainerId,
                        IsEnabled = IsEnabled,
                        LastUpdate = LastUpdate,
                        OriginLogicalId = OriginLogicalId
                    }).Cast<DeviceConfigurationSection>().ToArray()
                : new DeviceConfigurationSection[] { };
        }

        public Type[] GetSubtypes()
        {
            return Connections != null
                ? Connections.Select(c => c.GetType()).ToArray()
                : new Type[] { };
        }

        public bool ContainsSubtype(Type accountType)
        {
            return Connections != null && Connections.Any(c => c.GetType() == accountType);
        }

        public override IEnumerable<BusinessLogicException> Validate()
        {
            if (Connections == null)
            {
                yield return BusinessLogicException.MissingMandatoryParameter("Connections");
            }
            else
            {
                // Only emptiness is checked here; a null connection entry would throw on reading
                // SSID.
                if (Connections.Any(o => string.IsNullOrEmpty(o.SSID)))
                {
                    yield return BusinessLogicException.MissingMandatoryParameter("SSID");
                }
            }
        }

        /// <summary>
        /// Throws when Connections is null, because the loop does not guard it; run Validate first.
        /// </summary>
        public IEnumerable<BusinessLogicException> RecoverSensitiveData(
            IEnumerable<DeviceConfigurationSection> configurationSections)
        {
            // Set up the existing configuration sections and network list to use
            IEnumerable<WirelessSection> existingWirelessSections = configurationSections.OfType<WirelessSection>();

            // Find the existing configuration section with the same SSID as the current configuration section.
            WirelessSection existingSimilarNetwork = existingWirelessSections.FirstOrDefault(HasSameUniqueCharacteristic);

            // Loop through the list of wireless networks for each configuration section
            foreach (WirelessConnection connection in Connections)
            {
                // Matching is by the section's first SSID, then by each connection's own SSID, so
                // a connection that moved to a different section is not found.
                WirelessConnection existingConnection = null;
                if (existingSimilarNetwork != null)
                {
                    // Find the network in the configuration section with the same SSID as the current config section
                    existingConnection = existingSimilarNetwork.Connections.FirstOrDefault(c => c != null && c.SSID == connection.SSID);
                }

                // If the shared key is a placeholder for an already stored secure value
                if (!SecureMacroHelper.ValidateFieldIsNotExistingMacro(connection.PrivateSharedKey))
                {
                    // If the network doesn't exist in the catalogue already return an error
                    if (existingConnection == null)
                    {
                        // The method is lazy, so neither errors nor key restores happen until the
                        // result is enumerated.
                        yield return
                            DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload("PrivateSharedKey",
                                UniqueCharacteristic);
                    }
                    else
                    {
                        // Set the current connection to be the same as the one already in the catalogue
                        connection.PrivateSharedKey = existingConnection.PrivateSharedKey;
                    }
                }
            }
        }

        private bool HasSameUniqueCharacteristic(WirelessSection s)
        {
            return s != null && s.UniqueCharacteristic == UniqueCharacteristic;
        }
    }
}
