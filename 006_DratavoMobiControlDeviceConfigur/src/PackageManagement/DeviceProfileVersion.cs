/*
 * Pairs a profile with a version number and looks up the matching ProfileVersion on every read;
 * Single throws when the profile has no version with that number, or more than one.
 */
using System;
using System.Linq;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.PackageManagement
{
    public class DeviceProfileVersion
    {
        readonly int versionNumber;

        public DeviceProfileVersion(Profile profile, int versionNumber)
        {
            Profile = profile;
            this.versionNumber = versionNumber;
        }

        public Profile Profile { get; private set; }

        public ProfileVersion ProfileVersion
        {
            get
            {
                return Profile.ProfileVersions.Single(pv => pv.VersionNumber == versionNumber);
            }
        }
    }
}
