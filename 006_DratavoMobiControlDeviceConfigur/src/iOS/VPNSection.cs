using Dratavo.MobiControl.DeviceConfiguration.Model.Common;
using System;
using System.Linq;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    /// <summary>
    /// Represents a VPN configuration section in generic dictionary format for an iOS device.
    /// </summary>
    public class VPNSection : Common.VPNSection, IMultipleAccountConfiguration, IUniquelyCharacterized, IHaveUserSpecifiedName
    {
        /// <summary>
        /// Gets the unique characteristic of the configuration.
        /// </summary>
        /// <value>
        /// The Server Address.
        /// </value>
        public string UniqueCharacteristic
        {
            get
            {
                // The first connection's server address is the key for the section, and an empty
                // or null list gives an empty string.
                var connection = Connections?.ToArray().FirstOrDefault();
                return connection != null ? connection.ServerAddress : string.Empty;
            }
        }
        
        /// <summary>
        /// Gets the number of accounts.
        /// </summary>
        /// <value>
        /// The number of accounts.
        /// </value>
        public int NumberOfAccounts
        {
            // A null list counts as zero accounts.
            get { return Connections?.ToArray().Length ?? 0; }
        }

        /// <summary>
        /// Gets the device family that the configuration belongs to.
        /// </summary>
        /// <value>
        /// The device family that the configuration belongs to.
        /// </value>
        public override Entities.DeviceFamily DeviceFamily
        {
            get { return Entities.DeviceFamily.iOS; }
        }

        public override bool IsNativeMdmPayload => true;

        /// <summary>
        /// Gets the user-specified name associated with the configuration.
        /// </summary>
        /// <value>
        /// The name of the configuration.
        /// </value>
        /// <remarks>
        /// For this to have any meaningful value, the configuration should be properly initialized.
        /// </remarks>
        public string UserSpecifiedName {
            get
            {
                var connection = Connections?.ToArray().FirstOrDefault();
                // The name comes from the first connection, and an empty or null list gives an
                // empty string.
                return connection != null ? connection.Name : string.Empty;
            }
        }

        /// <summary>
        /// Splits this instance.
        /// </summary>
        /// <returns>A collection of configuration sections.</returns>
        /// <remarks>
        /// This is typically used to validate and analyze the configuration.
        /// It might not make sense to use the resulting configurations individually.
        /// </remarks>
        public DeviceConfigurationSection[] Split()
        {
            // Each connection becomes its own one-connection VPN section that copies the
            // container, enabled flag, last update and origin id. Two connections give two
            // sections.
            return Connections?.Select(c => new VPNSection
            {
                Connections = new[] { c },
                ContainerId = ContainerId,
                IsEnabled = IsEnabled,
                LastUpdate = LastUpdate,
                OriginLogicalId = OriginLogicalId
            }).Cast<DeviceConfigurationSection>().ToArray() ?? new DeviceConfigurationSection[0];
        }

        /// <summary>
        /// Gets the unique subtypes of the configuration.
        /// </summary>
        /// <returns>A collection of subtypes.</returns>
        public Type[] GetSubtypes()
        {
            // One entry per connection, so repeated types show up more than once.
            return Connections?.Select(c => c.GetType()).ToArray() ?? new Type[0];
        }

        /// <summary>
        /// Determines whether this instance contains a configuration of the specified subtype.
        /// </summary>
        /// <param name="accountType">Type of the account.</param>
        /// <returns>
        ///   <c>true</c> if the specified subtype contains subtype; otherwise, <c>false</c>.
        /// </returns>
        public bool ContainsSubtype(Type accountType)
        {
            // The type must match exactly, and a null list gives false.
            return Connections?.Any(c => c.GetType() == accountType) ?? false;
        }
    }
}
