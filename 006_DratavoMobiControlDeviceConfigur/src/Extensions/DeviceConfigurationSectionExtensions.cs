/*
 * Answers two questions about a configuration section: whether it uses a given certificate
 * template, and which section of the same type from the last version corresponds to it, matching
 * by unique characteristic when the section has one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

// ReSharper disable once CheckNamespace
namespace Dratavo.MobiControl.DeviceConfiguration.Model.Extensions
{
    public static class DeviceConfigurationSectionExtensions
    {
        public static bool UsesCertificateTemplate(this DeviceConfigurationSection configurationSection, int templateId)
        {
            if (configurationSection == null)
            {
                throw new ArgumentNullException(nameof(configurationSection));
            }

            // Sections that are not certificate clients report false without reaching the cast.
            return configurationSection is ICertificateClient && ((ICertificateClient)configurationSection).UsesCertificateTemplate(templateId);
        }

        public static T GetPreviousConfiguration<T>(this T section,
            IEnumerable<DeviceConfigurationSection> sectionsFromLastVersion)
            where T : DeviceConfigurationSection
        {
            if (section == null)
            {
                throw new ArgumentNullException(nameof(section));
            }
            if (sectionsFromLastVersion == null)
            {
                // No earlier sections means no previous configuration, not an error.
                return null;
            }

            if (section is IUniquelyCharacterized)
            {
               return sectionsFromLastVersion.OfType<T>().FirstOrDefault(s => ((IUniquelyCharacterized) s).UniqueCharacteristic == ((IUniquelyCharacterized) section).UniqueCharacteristic);
            }
            // Without a characteristic, the first section of type T is taken, or null when there
            // is none.
            return sectionsFromLastVersion.OfType<T>().FirstOrDefault();
        }
    }
}
