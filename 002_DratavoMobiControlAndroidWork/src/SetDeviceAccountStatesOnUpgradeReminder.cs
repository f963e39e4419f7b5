using System;
using System.Runtime.Serialization;
using Dratavo.MobiControl.Entities.Scheduling;

namespace Dratavo.MobiControl.AndroidWork
{
    /// <summary>
    /// Reminder to set device account states after an upgrade.
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class SetDeviceAccountStatesOnUpgradeReminder : Reminder
    {
    }
}
