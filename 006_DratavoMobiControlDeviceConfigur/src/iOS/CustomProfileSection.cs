/*
 * Models an iOS configuration section that carries custom profiles, each holding property-list
 * text in its Payload. The display name and unique characteristic are read from the first
 * profile's payload after PListUnstructuredSerializer parses it, and a parse failure becomes an
 * empty string. Split turns a section holding several profiles into one section per profile.
 * Validate parses every payload, then reports an unparsable payload or repeated PayloadUUID or
 * PayloadIdentifier values across all profiles.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.DeviceConfiguration;
using Dratavo.MobiControl.Exceptions;
using Dratavo.Integration.Apple.Protocol.PList;

#endregion

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    public class CustomProfileSection : DeviceConfigurationSection,
        IMultipleAccountConfiguration,
        IUniquelyCharacterized,
        IHaveUserSpecifiedName
    {
        public CustomProfileSection()
        {
            // Starting with an empty array lets NumberOfAccounts return 0 and Split return an
            // empty array without using their null branches, though the setter can still assign
            // null.
            Profiles = new CustomProfile[0];
        }

        public IEnumerable<CustomProfile> Profiles { get; set; }

        public int NumberOfAccounts
        {
            get
            {
                if (Profiles == null)
                {
                    return 0;
                }

                // ToArray walks the whole sequence just to count it, so a lazily built sequence is
                // enumerated again on every read.
                return Profiles.ToArray().Length;
            }
        }

        public string UniqueCharacteristic
        {
            get
            {
                string payload = null;
                if (Profiles != null)
                {
                    // Only the first profile counts here; with no profiles the payload stays null
                    // and is still handed to the parser.
                    payload = Profiles.Select(p => p.Payload).FirstOrDefault();
                }

                try
                {
                    // Only an ArgumentException from parsing or lookup turns into an empty string;
                    // any other exception reaches the caller.
                    PropertyList list = PListUnstructuredSerializer.Deserialize(payload);
                    return list.GetValue("PayloadIdentifier");
                }
                catch (ArgumentException)
                {
                    return string.Empty;
                }
            }
        }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.iOS; }
        }

        public override bool IsNativeMdmPayload
        {
            get
            {
                return true;
            }
        }
        
        public string UserSpecifiedName
        {
            get
            {
                string payload = null;
                if (Profiles != null)
                {
                    payload = Profiles.Select(p => p.Payload).FirstOrDefault();
                }

                // A null or blank payload returns an empty string before any parsing is tried.
                if (string.IsNullOrWhiteSpace(payload))
                {
                    return string.Empty;
                }

                try
                {
                    var list = PListUnstructuredSerializer.Deserialize(payload);
                    string displayName = list.GetValue("PayloadDisplayName");

                    // When PayloadDisplayName is null or empty, the identifier is used as the
                    // name.
                    if (string.IsNullOrEmpty(displayName))
                    {
                        displayName = list.GetValue("PayloadIdentifier");
                    }

                    return displayName;
                }
                catch (ArgumentException)
                {
                    return string.Empty;
                }
            }            
        }


        public DeviceConfigurationSection[] Split()
        {
            if (Profiles != null)
            {
                // Each profile becomes its own section with a one-element Profiles array. For
                // example, three profiles give three sections that share ContainerId, IsEnabled,
                // LastUpdate and OriginLogicalId; no other properties are copied.
                return Profiles.Select(c => new CustomProfileSection
                {
                    Profiles = new[] { c },
                    ContainerId = ContainerId,
                    IsEnabled = IsEnabled,
                    LastUpdate = LastUpdate,
                    OriginLogicalId = OriginLogicalId
                }).Cast<DeviceConfigurationSection>().ToArray();
            }
      
            return new DeviceConfigurationSection[0];
        }

        public Type[] GetSubtypes()
        {
            if (Profiles != null)
            {
                return Profiles.Select(c => c.GetType()).ToArray();
            }

            return new Type[0];
        }

        public bool ContainsSubtype(Type accountType)
        {
            // Types are compared exactly, so a profile of a derived type does not match its base
            // type.
            return Profiles != null && Profiles.Any(c => c.GetType() == accountType);
        }

        public override IEnumerable<BusinessLogicException> Validate()
        {
            if (Profiles == null)
            {
                yield return BusinessLogicException.ParameterHasInvalidValue("Profiles", null);
                yield break;
            }

            // check duplicates
            var payloadIds = new List<string>();
            var uuid = new List<string>();
            // GetValues can return several values for one payload, and the values from all
            // profiles go into the same two lists, so duplicates are found across profiles as well
            // as within one.
            foreach (var profile in Profiles)
            {
                bool valid = true;

                try
                {
                    var props = PListUnstructuredSerializer.Deserialize(profile.Payload);
                    payloadIds.AddRange(props.GetValues("PayloadUUID"));
                    uuid.AddRange(props.GetValues("PayloadIdentifier"));
                }
                catch (ArgumentException)
                {
                    valid = false;
                }

                // The first unparsable payload ends validation, so later profiles and the
                // duplicate check are skipped.
                if (!valid)
                {
                    yield return DeviceConfigurationValidationException.InvalidCustomProfilePayloadFormat("Payload", profile.Payload);
                    yield break;
                }
            }

            // Duplicates show up as a count that drops after Distinct. For example, UUIDs A, B, A
            // give 3 against 2, and a single error is yielded even when both lists hold
            // duplicates.
            if (payloadIds.Count != payloadIds.Distinct().Count()
                || uuid.Count != uuid.Distinct().Count())
            {
                yield return DeviceConfigurationValidationException.CustomProfileDuplicatedPayloadIdOrName();
            }
        }
    }
}
