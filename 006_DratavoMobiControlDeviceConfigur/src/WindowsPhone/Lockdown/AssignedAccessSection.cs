/*
 * Describes an assigned-access lockdown for a phone: two feature flags, a start screen size, the
 * applications to show, button lockdown and remap lists, and settings entries. The lockdown and
 * remap lists share the ButtonLockdownListItem type.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;
using Dratavo.MobiControl.DeviceConfiguration.Model;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Lockdown;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Lockdown
{
    public class AssignedAccessSection : DeviceConfigurationSection
    {
        public bool ActionCenterEnabled { get; set; }
        public bool MenuItemsEnabled { get; set; }
        public StartScreenSize StartScreenSize { get; set; }
        /// <summary>
        /// No constructor sets these collections, so they are null until assigned, and readers must
        /// handle null.
        /// </summary>
        public IEnumerable<ApplicationLockdownInfo> Applications { get; set; }
        public IEnumerable<ButtonLockdownListItem> ButtonLockdownList { get; set; }
        public IEnumerable<ButtonLockdownListItem> ButtonRemapList { get; set; }
        public IEnumerable<LockdownSetting> Settings { get; set; }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.WindowsPhone; }
        }
    }
}
