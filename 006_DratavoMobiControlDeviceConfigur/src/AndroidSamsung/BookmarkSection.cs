/*
 * Samsung bookmark settings built on a list of web clips and exposed through multi-account
 * interfaces. The count, unique characteristic and user-specified name are all read from the clip
 * list, with the first clip's URL and label standing for the whole section. Split breaks a section
 * holding several clips into one section per clip.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    using System;
    using System.Linq;

    using Dratavo.MobiControl.DeviceConfiguration.Model.Common;
    using Dratavo.MobiControl.Entities;

    public class BookmarkSection : WebClipSection, IMultipleAccountConfiguration, IUniquelyCharacterized, IHaveUserSpecifiedName
    {
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.AndroidPlus; }
        }

        /// <summary>
        /// <see cref="IMultipleAccountConfiguration.NumberOfAccounts"/>
        /// </summary>
        public int NumberOfAccounts
        {
            get
            {
                if (this.WebClips == null)
                    return 0;
                // A null list gives 0; otherwise the sequence is copied to an array just to count
                // it.
                return this.WebClips.ToArray().Length;
            }
        }

        /// <summary>
        /// <see cref="IUniquelyCharacterized.UniqueCharacteristic"/>
        /// </summary>
        public string UniqueCharacteristic
        {
            get
            {
                // FirstOrDefault covers both an empty list and a null first clip, and either case
                // returns an empty string. For clips [A, B], only A's URL is used.
                if (this.WebClips != null && this.WebClips.ToArray().FirstOrDefault() != null)
                    return this.WebClips.ToArray().First().URL;

                return string.Empty;
            }
        }

        /// <summary>
        /// <see cref="IHaveUserSpecifiedName.UserSpecifiedName"/>
        /// </summary>
        public string UserSpecifiedName
        {
            get
            {
                // Same rule as UniqueCharacteristic, but returns the first clip's Label.
                if (this.WebClips != null && this.WebClips.ToArray().FirstOrDefault() != null)
                    return this.WebClips.ToArray().First().Label;

                return string.Empty;
            }
        }

        /// <summary>
        /// <see cref="IMultipleAccountConfiguration.Split"/>
        /// </summary>
        public DeviceConfigurationSection[] Split()
        {
            if (this.WebClips != null)
            {
                // Each clip becomes a new section holding just that clip, copying ContainerId,
                // IsEnabled, LastUpdate and OriginLogicalId. Three clips give three sections, each
                // with NumberOfAccounts 1.
                return this.WebClips.Select(c => new BookmarkSection
                                                         {
                                                             WebClips = new[] { c },
                                                             ContainerId = this.ContainerId,
                                                             IsEnabled = this.IsEnabled,
                                                             LastUpdate = this.LastUpdate,
                                                             OriginLogicalId = this.OriginLogicalId
                                                         }).Cast<DeviceConfigurationSection>().ToArray();
            }
            return new DeviceConfigurationSection[0];
        }

        /// <summary>
        /// <see cref="IMultipleAccountConfiguration.GetSubtypes"/>
        /// </summary>
        public Type[] GetSubtypes()
        {
            if (this.WebClips != null)
            {
                // Returns one runtime type per clip, in order and with repeats, so two clips of
                // one type give a two-element array.
                return this.WebClips.Select(c => c.GetType()).ToArray();
            }
            return new Type[0];
        }

        /// <summary>
        /// <see cref="IMultipleAccountConfiguration.ContainsSubtype"/>
        /// </summary>
        public bool ContainsSubtype(Type accountType)
        {
            return this.WebClips != null && this.WebClips.Any(c => c.GetType() == accountType);
        }
    }
}
