/*
 * A Scanner-family lockdown section. It holds separate user and admin menus (items, image names,
 * template name and menu file id), default credentials for automatic log-on, and flags that hide
 * buttons and status items. It is a plain property bag with no validation or defaults of its own,
 * so unset flags read false and unset lists read null.
 */
using System.Collections.Generic;
using System.ComponentModel;

using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.DeviceManager
{
    public class LockdownSection : DeviceConfigurationSection
    {
        public bool Enabled { get; set; }

        /// <summary>
        /// ExpandableObjectConverter lets a property grid expand this value into its members
        /// instead of showing it as one opaque string.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public IEnumerable<LockdownMenuItem> UserMenuItems { get; set; }

        public IEnumerable<string> UserImageItems { get; set; }

        public string UserTemplateName { get; set; }

        /// <summary>
        /// Zero is also what an unset id reads, so a zero value does not show whether the id was
        /// ever set.
        /// </summary>
        public int UserMenuFileId { get; set; }

        [TypeConverter(typeof(ExpandableObjectConverter))]
        public IEnumerable<LockdownMenuItem> AdminMenuItems { get; set; }

        public IEnumerable<string> AdminImageItems { get; set; }

        public string AdminTemplateName { get; set; }

        public int AdminMenuFileId { get; set; }

        public bool EnableAutoLogOn { get; set; }

        public string DefaultDomain { get; set; }

        public string DefaultUserName { get; set; }

        public string DefaultPassword { get; set; }

        /// <summary>
        /// When GetCustomTypeConverter finds this attribute, text such as "1" converts to true and
        /// "0" to false. Writing back through the same converter produces "True" or "False".
        /// </summary>
        [TypeConverter(typeof(RpaBooleanConverter))]
        public bool HidePreviousButton { get; set; }

        [TypeConverter(typeof(RpaBooleanConverter))]
        public bool HideNextButton { get; set; }

        [TypeConverter(typeof(RpaBooleanConverter))]
        public bool HideHomeButton { get; set; }

        [TypeConverter(typeof(RpaBooleanConverter))]
        public bool HideRefreshButton { get; set; }

        [TypeConverter(typeof(RpaBooleanConverter))]
        public bool HideBattery { get; set; }

        [TypeConverter(typeof(RpaBooleanConverter))]
        public bool HideWirelessNetwork { get; set; }

        [TypeConverter(typeof(RpaBooleanConverter))]
        public bool HideAgentStatus { get; set; }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.Scanner; }
        }
    }
}
