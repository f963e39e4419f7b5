using System;
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Model.Common;
using Dratavo.MobiControl.DeviceConfiguration.Model.Extensions;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Utility;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    /// <summary>
    /// AccessPointName is Android/SAFE APN settings section.
    /// </summary>
    public class AccessPointNameSection : DeviceConfigurationSection, IMultipleAccountConfiguration, IUniquelyCharacterized, IHaveUserSpecifiedName, IConfigurationWithSensitiveData
    {
        /// <summary>
        /// Defines maximum port number validation constraint.
        /// </summary>
        private const int MaxPortNumber = 65535;

        /// <summary>
        /// Gets/sets APN connection settings collection.
        /// </summary>
        public IEnumerable<ApnConnection> Connections { get; set; }

        /// <summary>
        /// Gets the number of accounts.
        /// </summary>
        public int NumberOfAccounts
        {
            get
            {
                // A null collection counts as zero accounts; ToArray forces a single enumeration
                // so a lazy sequence is counted once.
                return Connections == null ? 0 : Connections.ToArray().Length;
            }
        }

        /// <summary>
        /// Gets a unique identity characteristic of this policy - in this case a unique Apn Connection Name.
        /// </summary>
        public string UniqueCharacteristic
        {
            get
            {
                // Only the first connection identifies the section, so this is meaningful after
                // Split, when each section holds exactly one connection. A null or empty
                // collection yields an empty string.
                return Connections != null
                           ? Connections.ToArray().FirstOrDefault() != null
                                 ? Connections.ToArray().First().AccessPointName
                                 : string.Empty
                           : string.Empty;
            }
        }

        /// <summary>
        /// Gets the device family the section is defined for.
        /// </summary>
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.Android; }
        }

        /// <summary>
        /// Gets the user specified name of the section.
        /// </summary>
        public string UserSpecifiedName
        {
            get
            {
                // Same rule as UniqueCharacteristic, but returns the friendly name of the first
                // connection.
                return Connections != null
                            ? Connections.ToArray().FirstOrDefault() != null
                                    ? Connections.ToArray().First().AccessPointFriendlyName
                                    : string.Empty
                            : string.Empty;
            }
        }

        #region IMultipleAccountConfiguration Members

        /// <summary>
        /// Splits the section instance into list of configurations according to info provided by configuration's collection.
        /// </summary>
        /// <returns>Splitted configurations collection.</returns>
        public DeviceConfigurationSection[] Split()
        {
            // Produces one section per connection, copying the common fields so each piece keeps
            // the container, enabled state, timestamp and origin of the source. A null collection
            // gives an empty array, never null.
            return Connections != null
                       ? Connections.Select(c => new AccessPointNameSection
                           {
                               Connections = new[] { c },
                               //// COMMON INFORMATION
                               ContainerId = ContainerId,
                               IsEnabled = IsEnabled,
                               LastUpdate = LastUpdate,
                               OriginLogicalId = OriginLogicalId
                           }).Cast<DeviceConfigurationSection>().ToArray()
                       : new DeviceConfigurationSection[] { };
        }

        /// <summary>
        /// Gets configuration subtypes.
        /// </summary>
        /// <returns>Subtype bindings.</returns>
        public Type[] GetSubtypes()
        {
            // One entry per connection, so duplicates appear when several connections share a
            // type.
            return Connections != null
                       ? Connections.Select(c => c.GetType()).ToArray()
                       : new Type[] { };
        }

        /// <summary>
        /// Determines whether configuration contains concrete subtype.
        /// </summary>
        /// <param name="accountType">Account type</param>
        /// <returns>
        /// True or false.
        /// </returns>
        public bool ContainsSubtype(Type accountType)
        {
            return Connections != null
                       ? Connections.Any(c => c.GetType() == accountType)
                       : false;
        }
        #endregion

        /// <summary>
        /// Executes stateless, client independent configuration validation routine.
        /// <remarks>
        /// This is subset of full validation performed on server upon every configuration change. It uses all information available to mobiControl to perform integrity check of the configuration value. This different from previously performed checks - it should not use any client/server information, that can be changed or removed any moment during working session. The purpose of the method is to provide a set of "client insensitive" validation routines, which should be used by all clients across the system.
        /// </remarks>
        /// </summary>
        /// <exception cref="BusinessLogicException">BusinessLogicException</exception>
        /// <returns>
        /// Pieces of guideline.
        /// </returns>
        public override IEnumerable<BusinessLogicException> Validate()
        {
            // Null connections and a null collection are skipped, not reported. Each port must
            // fall in 0 to 65535 inclusive; every out-of-range port yields its own error, so one
            // connection can produce up to three.
            if (Connections != null)
            {
                foreach (var c in Connections.ToArray())
                {
                    if (c != null)//// port range check
                    {
                        if (c.PortNumber > MaxPortNumber || c.PortNumber < 0)
                        {
                            yield return DeviceConfigurationValidationException.InvalidPortNumber("PortNumber", c.PortNumber);
                        }

                        if (c.ProxyPortNumber > MaxPortNumber || c.ProxyPortNumber < 0)
                        {
                            yield return DeviceConfigurationValidationException.InvalidPortNumber("ProxyPortNumber", c.ProxyPortNumber);
                        }

                        if (c.MmsPortNumber > MaxPortNumber || c.MmsPortNumber < 0)
                        {
                            yield return DeviceConfigurationValidationException.InvalidPortNumber("MmsPortNumber", c.MmsPortNumber);
                        }
                    }
                }
            }

            yield break;
        }

        /// <summary>
        /// Recovers sensitive data.
        /// </summary>
        /// <param name="configurationSections">Existing configurations the sensitive data should be resolved against.</param>
        /// <returns>Sequence of errors.</returns>
        public IEnumerable<BusinessLogicException> RecoverSensitiveData(IEnumerable<DeviceConfigurationSection> configurationSections)
        {
            // A password equal to the %USE_EXISTING% macro means "keep the stored password"; this
            // replaces the macro with the password from the previous configuration, matched by
            // ConnectionId. Connections must be non-null here, unlike in the other members.
            var oldConfiguration = this.GetPreviousConfiguration<AccessPointNameSection>(configurationSections);
            foreach (var connection in Connections.Where(c => "%USE_EXISTING%".Equals(c.Password, StringComparison.InvariantCulture)))
            {
                // With no previous configuration nothing can be recovered, so one error is
                // reported and the rest of the macro connections are not examined.
                if (oldConfiguration == null)
                {
                    yield return DeviceConfigurationValidationException.SecureMacroInvalidValueInPayloadNonMandatoryField(
                        string.Format("[{0}].Password", connection.AccessPointName),
                        UserSpecifiedName);
                    yield break;
                }

                ApnConnection oldConnection = oldConfiguration.Connections.FirstOrDefault(c => c.ConnectionId == connection.ConnectionId);

                // A connection new to this configuration has no stored password, so it is reported
                // and the remaining connections are still processed.
                if (oldConnection == null)
                {
                    yield return DeviceConfigurationValidationException.SecureMacroInvalidValueInPayloadNonMandatoryField(
                        string.Format("[{0}].Password", connection.AccessPointName),
                        UserSpecifiedName);
                    continue;
                }

                // The match is exact and case-sensitive on the macro, so any other value is left
                // as the new password.
                connection.Password = oldConnection.Password;
            }
        }
    }
}
