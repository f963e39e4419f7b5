/*
 * Pairs a button name with its configured events; ButtonEvents starts null until assigned.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Lockdown
{
    public class ButtonLockdownListItem
    {
        public string Name { get; set; }

        public IEnumerable<LockdownButtonEvent> ButtonEvents { get; set; }
    }
}
