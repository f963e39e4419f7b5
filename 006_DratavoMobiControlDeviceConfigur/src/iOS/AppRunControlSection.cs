/*
 * Holds a list of run-control profiles for iOS devices.
 */
using Dratavo.MobiControl.Entities;
using System.Collections.Generic;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    public class AppRunControlSection : DeviceConfigurationSection
    {
        /// <summary>
        /// The profile type comes from the Common namespace rather than an iOS one.
        /// </summary>
        public IEnumerable<Common.AppRunControlProfile> Profiles { get; set; }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.iOS; }
        }
    }
}
