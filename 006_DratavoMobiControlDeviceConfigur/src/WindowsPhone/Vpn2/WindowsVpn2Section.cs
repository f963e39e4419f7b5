/*
 * Groups Windows Phone VPN connections into one configuration section that can report its account
 * count, split into one section per connection, list the runtime types of its connections and
 * validate them. A null Connections gives an empty or zero result in every member except Validate,
 * which reports a null or empty list as an error. Split copies the container, enable flag, update
 * time and origin onto each single-connection section, so each piece keeps the parent's identity
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Validation.WindowsPhone.Vpn2;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Vpn2
{
    public class WindowsVpn2Section : DeviceConfigurationSection, IMultipleAccountConfiguration, IUniquelyCharacterized
    {
        public IEnumerable<WindowsVpn2Connection> Connections{ get; set; }

        public string UniqueCharacteristic
        {
            get 
            {
                // Uses the first connection's own UniqueCharacteristic. A null list, an empty list
                // or a null first element gives the empty string.
                return Connections != null && Connections.ToArray().FirstOrDefault() != null ? Connections.ToArray().First().UniqueCharacteristic : string.Empty;
            }
        }

        public int NumberOfAccounts
        {
            get { return Connections == null ? 0 : Connections.ToArray().Length; }
        }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.WindowsPhone; }
        }

        public DeviceConfigurationSection[] Split()
        {
            if (Connections != null)
            {
                return
                    Connections.Select(
                        c =>
                            new WindowsVpn2Section()
                                {
                                    Connections = new[] { c },
                                    ContainerId = ContainerId,
                                    IsEnabled = IsEnabled,
                                    LastUpdate = LastUpdate,
                                    OriginLogicalId = OriginLogicalId
                                }).Cast
                        <DeviceConfigurationSection>().ToArray();
            }
            return new DeviceConfigurationSection[0];
        }

        public Type[] GetSubtypes()
        {
            if (Connections != null)
            {
                return Connections.Select(c => c.GetType()).ToArray();
            }
            return new Type[0];
        }

        public bool ContainsSubtype(Type accountType)
        {
            // Compares exact runtime types, so a connection of a derived type does not match its
            // base type.
            return Connections != null && Connections.Any(c => c.GetType() == accountType);
        }

        public override IEnumerable<BusinessLogicException> Validate()
        {
            // Yields one error and nothing else when the list is null or empty. Otherwise it
            // yields every error from each connection's own Validate, in list order.
            if (Connections == null || !Connections.Any())
            {
                yield return DeviceConfigurationValidationException.InvalidConnectionForVpnSection();
            }
            else
            {
                foreach (var validationResult in Connections.SelectMany(c1 => c1.Validate()))
                {
                    yield return validationResult;
                }
            }
 
        }
    }
}
