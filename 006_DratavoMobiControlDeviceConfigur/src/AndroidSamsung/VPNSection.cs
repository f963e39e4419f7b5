/*
 * Extends the common VPN section for AndroidPlus devices with per-account views of its connection
 * list. The account count, unique characteristic and display name are all read from Connections,
 * and a null list gives 0 or an empty string. The characteristic and the name come from the first
 * connection only. Split breaks a multi-connection section into one section per connection, while
 * GetSubtypes and ContainsSubtype report the connections' runtime types.
 */
using System.Linq;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.DeviceConfiguration;
using Dratavo.MobiControl.Entities.Utility;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    public class VPNSection : Common.VPNSection, IMultipleAccountConfiguration, IUniquelyCharacterized, IHaveUserSpecifiedName
    {
        /// <inheritdoc />
        public int NumberOfAccounts
        {
            get
            {
                if (Connections == null)
                {
                    return 0;
                }
                // ToArray enumerates the whole sequence to count it, so three connections give 3.
                return Connections.ToArray().Length;
            }
        }

        /// <summary>
        /// Gets a unique identifier for the configuration.
        /// </summary>
        public string UniqueCharacteristic
        {
            get
            {
                // An empty list makes FirstOrDefault return null, and so does a null first entry,
                // so either case returns an empty string instead of failing in First().
                if (Connections != null && Connections.ToArray().FirstOrDefault() != null)
                {
                    return Connections.ToArray().First().ServerAddress;
                }
                return string.Empty;
            }
        }

        /// <inheritdoc />
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.AndroidPlus; }
        }

        public string UserSpecifiedName
        {
            get
            {
                if (Connections != null && Connections.ToArray().FirstOrDefault() != null)
                {
                    return Connections.ToArray().First().Name;
                }
                return string.Empty;
            }
        }

        public DeviceConfigurationSection[] Split()
        {
            // Two connections give two sections, each holding a one-element array with the same
            // connection object and copies of ContainerId, IsEnabled, LastUpdate and
            // OriginLogicalId. A null list gives an empty array.
            return Connections?.Select(c => new VPNSection
            {
                Connections = new[]
                        {
                            c
                        },
                ContainerId = ContainerId,
                IsEnabled = IsEnabled,
                LastUpdate = LastUpdate,
                OriginLogicalId = OriginLogicalId
            }).Cast<DeviceConfigurationSection>().ToArray() ?? new DeviceConfigurationSection[0];
        }

        /// <inheritdoc />
        public System.Type[] GetSubtypes()
        {
            // One runtime type per connection in list order, with duplicates kept.
            return Connections?.Select(c => c.GetType()).ToArray() ?? new System.Type[0];
        }

        /// <inheritdoc />
        public bool ContainsSubtype(System.Type accountType)
        {
            // The comparison is an exact type match, so a subclass of accountType is not counted.
            return Connections != null && Connections.Any(c => c.GetType() == accountType);
        }
    }
}
