using Dratavo.MobiControl.Exceptions;
using Dratavo.MobiControl.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.DeviceConfiguration.Converter;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    /// <summary>
    /// Represents a list of calendars with which the device is to be synchronized.
    /// </summary>
    public class SubscribedCalendarSection : DeviceConfigurationSection, IMultipleAccountConfiguration, IUniquelyCharacterized, IHaveUserSpecifiedName, IConfigurationWithSensitiveData
    {
        /// <summary>
        /// Gets or sets the list of calendars with which the device is to be synchronized.
        /// </summary>
        public IEnumerable<SubscribedCalendar> Calendars { get; set; }

        /// <summary>
        /// Gets the unique characteristic of the configuration.
        /// </summary>
        /// <value>
        /// The URL.
        /// </value>
        public string UniqueCharacteristic
        {
            // The first calendar's URL is the key for the whole section. A null or empty list
            // gives an empty string, but a first calendar with a null Url throws.
            get { return Calendars?.ToArray().FirstOrDefault()?.Url.ToString() ?? string.Empty; }
        }

        /// <summary>
        /// Gets the number of caldav accounts.
        /// </summary>
        /// <value>
        /// The number of accounts.
        /// </value>
        public int NumberOfAccounts
        {
            // A null list counts as zero accounts.
            get { return Calendars?.ToArray().Length ?? 0; }
        }

        /// <summary>
        /// Gets the device family that the configuration belongs to.
        /// </summary>
        /// <value>
        /// The device family that the configuration belongs to.
        /// </value>
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.iOS; }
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
        public string UserSpecifiedName
        {
            get
            {
                // The name comes from the first calendar's description, and an empty or null list
                // gives an empty string.
                var calendar = Calendars?.ToArray().FirstOrDefault();
                return calendar != null ? calendar.Description : string.Empty;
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
            // Each calendar becomes its own one-calendar section that copies the container,
            // enabled flag, last update and origin id. Three calendars give three sections, and a
            // null list gives an empty array.
            return Calendars?.Select(c => new SubscribedCalendarSection
            {
                Calendars = new[] { c },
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
            // One entry per calendar, so repeated types show up more than once.
            return Calendars?.Select(c => c.GetType()).ToArray() ?? new Type[0];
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
            // The type must match exactly, so a derived calendar type does not count as the base
            // type.
            return Calendars?.Any(c => c.GetType() == accountType) ?? false;
        }

        /// <summary>
        /// Recovers the secure values of the configuration.
        /// </summary>
        /// <param name="configurationSections">Previously stored, non-secure configuration sections that corresponds to the current configuration.</param>
        /// <returns>A collection of business logic exceptions</returns>
        public IEnumerable<BusinessLogicException> RecoverSensitiveData(IEnumerable<DeviceConfigurationSection> configurationSections)
        {
            // A null calendar list yields nothing, and the stored sections are never read.
            if (Calendars != null)
            {
                // The lookup is built lazily, only once a calendar needs its password restored.
                // ToDictionary throws if two stored calendars share a URL when case is ignored.
                var calendarsData = new Lazy<Dictionary<string, SubscribedCalendar>>(() =>
                {
                    if (configurationSections != null)
                        return configurationSections
                            .OfType<SubscribedCalendarSection>()
                            .SelectMany(c => c.Calendars)
                            .ToDictionary(c => c.Url.ToString(), c => c, StringComparer.OrdinalIgnoreCase);
                    return new Dictionary<string, SubscribedCalendar>();
                });
                // Only calendars whose password is an existing secure macro get restored. Any
                // other password value is kept as it is.
                foreach (var subscribedCalendar in Calendars.Where(subscribedCalendar => !SecureMacroHelper.ValidateFieldIsNotExistingMacro(subscribedCalendar.Password)))
                {
                    SubscribedCalendar subscribedCalendarData;
                    // Calendars are matched on the URL string with case ignored, so a changed URL
                    // finds no stored password.
                    if (!calendarsData.Value.TryGetValue(subscribedCalendar.Url.ToString(), out subscribedCalendarData))
                    {
                        // If no stored calendar matches, an error naming the calendar URL is
                        // yielded and this calendar's password is left unchanged.
                        yield return DeviceConfigurationValidationException.SecureMacroMissingMandatoryFieldInPayload(nameof(subscribedCalendar.Password), $"Subscribed Calendar : {subscribedCalendar.Url}");
                        continue;
                    }

                    // The stored password replaces the macro value in place on this instance.
                    subscribedCalendar.Password = subscribedCalendarData.Password;
                }
            }
        }
    }
}
