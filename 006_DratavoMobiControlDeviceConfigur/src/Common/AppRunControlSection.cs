/*
 * Holds an app run control policy: its mode, its notification, enable and learn flags, and a list
 * of profiles, each property bound to a key through KeyStringConst. The copy constructor builds a
 * new instance from another one and throws when given null.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    using Dratavo.MobiControl.Entities.Utility;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    [EmbeddedKeyString]
    public class AppRunControlSection : DeviceConfigurationSection
    {
        public AppRunControlSection()
        {
        }

        public AppRunControlSection(AppRunControlSection copy)
        {
            if (copy == null)
            {
                throw new ArgumentNullException("copy");
            }

            this.AppControlMode = copy.AppControlMode;

            this.NotifyUser = copy.NotifyUser;

            this.NotifyServer = copy.NotifyServer;

            this.Enabled = copy.Enabled;

            this.Learn = copy.Learn;

            // Profiles are rebuilt as new objects carrying only Id, so no other profile field is
            // carried over. A null copy.Profiles makes Select throw.
            this.Profiles = copy.Profiles.Select(p => new AppRunControlProfile
            {
                Id = p.Id
            }).ToList();
        }

        [KeyStringConst("AppCtrlMode")]
        public AppRunControlPolicyMode AppControlMode { get; set; }

        [KeyStringConst("AppNotifyUser")]
        public bool NotifyUser { get; set; }

        [KeyStringConst("AppNotifyServer")]
        public bool NotifyServer { get; set; }

        [KeyStringConst("AppControlEnable")]
        public bool Enabled { get; set; }

        [KeyStringConst("AppControlLearn")]
        public bool Learn { get; set; }

        [KeyStringConst("AppCtrlCount")]
        public IEnumerable<AppRunControlProfile> Profiles { get; set; }
    }
}
