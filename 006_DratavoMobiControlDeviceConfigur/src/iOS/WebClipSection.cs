using System;
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    /// <summary>
    /// Represents the Web Clip Configuration profile section.
    /// </summary>
    public class WebClipSection : DeviceConfigurationSection, IMultipleAccountConfiguration, IUniquelyCharacterized, IHaveUserSpecifiedName
    {
        /// <summary>
        /// Gets or sets the web clips.
        /// </summary>
        /// <value>
        /// The web clips.
        /// </value>
        public IEnumerable<WebClip> WebClips { get; set; }

        /// <summary>
        /// Gets the unique characteristic.
        /// </summary>
        /// <returns></returns>
        public string UniqueCharacteristic
        {
            get
            {
                // Only the first clip supplies the characteristic; an empty sequence, a null first
                // element or a null WebClips all yield an empty string.
                if (WebClips != null && WebClips.ToArray().FirstOrDefault() != null)
                {
                    // ToArray is called again here, so a lazily evaluated WebClips sequence is
                    // enumerated twice by this getter.
                    return WebClips.ToArray().First().URL;
                }
                return string.Empty;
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
            // Every element counts, including null ones, so a section with three clips reports 3
            // even if one clip is null.
            get { return WebClips == null ? 0 : WebClips.ToArray().Length; }
        }
        
        /// <summary>
        /// Gets the device family.
        /// </summary>
        /// <value>
        /// The device family.
        /// </value>
        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.iOS; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is a native MDM payload.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is a native MDM payload; otherwise, <c>false</c>.
        /// </value>
        public override bool IsNativeMdmPayload
        {
            get { return true; }
        }

        /// <summary>
        /// Gets user specified name.
        /// </summary>
        /// <returns></returns>
        public string UserSpecifiedName
        {
            get
            {
                // The name follows the same first-clip rule as UniqueCharacteristic, using Label
                // instead of URL.
                if (WebClips != null && WebClips.ToArray().FirstOrDefault() != null)
                {
                    return WebClips.ToArray().First().Label;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Splits this instance.
        /// </summary>
        /// <returns></returns>
        public DeviceConfigurationSection[] Split()
        {
            // Each clip becomes its own section with one clip, copying ContainerId, IsEnabled,
            // LastUpdate and OriginLogicalId; three clips give three sections, and a null WebClips
            // gives an empty array.
            return WebClips != null
                ? WebClips.Select(c => new WebClipSection { WebClips = new[] { c }, ContainerId = ContainerId, IsEnabled = IsEnabled, LastUpdate = LastUpdate, OriginLogicalId = OriginLogicalId }).Cast<DeviceConfigurationSection>().ToArray() :
                new DeviceConfigurationSection[0];
        }

        /// <summary>
        /// Gets the type of all subtype.
        /// </summary>
        /// <returns>type of all subtype.</returns>
        public Type[] GetSubtypes()
        {
            // One entry per clip, so duplicate types repeat; a null element would throw when
            // GetType is called.
            return WebClips != null
                ? WebClips.Select(c => c.GetType()).ToArray() 
                : new Type[0];
        }

        /// <summary>
        /// Checks whether child type of accountType is exist or not.
        /// </summary>
        /// <param name="accountType">The account type.</param>
        /// <returns>child type is exist or not.</returns>
        public bool ContainsSubtype(Type accountType)
        {
            // This is an exact type match, so a type derived from accountType does not count.
            return WebClips != null && WebClips.Any(c=>c.GetType() == accountType);
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns>List of validation exceptions</returns>
        public override IEnumerable<BusinessLogicException> Validate()
        {
            if (WebClips != null)
            {
                // Validation is lazy: nothing is checked until the caller enumerates the result.
                foreach (var webClip in WebClips)
                {
                    // A clip missing both Label and URL yields two exceptions, Label first.
                    if (string.IsNullOrEmpty(webClip.Label))
                    {
                        yield return BusinessLogicException.MissingMandatoryParameter("Label");
                    }

                    if (string.IsNullOrEmpty(webClip.URL))
                    {
                        yield return BusinessLogicException.MissingMandatoryParameter("URL");
                    }
                }
            }
        }
    }
}
