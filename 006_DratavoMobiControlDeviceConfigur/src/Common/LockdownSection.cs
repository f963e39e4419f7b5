/*
 * Base lockdown section with an enabled flag and a list of lockdown controls that starts empty.
 * The copy constructor rejects null and puts the source's controls into a new list, but does not
 * copy Enabled.
 */
using System;
using System.Collections.Generic;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    public class LockdownSection : DeviceConfigurationSection
    {
        public LockdownSection()
        {
            Controls = new List<LockdownControl>();
        }

        public LockdownSection(LockdownSection copy)
        {
            if (copy == null)
            {
                throw new ArgumentNullException("copy");
            }

            Controls = new List<LockdownControl>(copy.Controls);
        }

        public bool Enabled { get; set; }

        public IEnumerable<LockdownControl> Controls { get; set; }
    }
}
