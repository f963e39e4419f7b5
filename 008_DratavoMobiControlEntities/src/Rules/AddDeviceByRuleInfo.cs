/*
 * Collects what is known while adding one device through a rule. Platform, device id and the cache
 * callback are fixed at construction. Rule ids, device name, user details, existence and the old
 * and new modes are filled in later by callers.
 */
using System;

namespace Dratavo.MobiControl.Entities.Rules
{
    public class AddDeviceByRuleInfo
    {
        public AddDeviceByRuleInfo(DevicePlatform platform, string deviceId, Func<string, string, bool> tryAddDeviceEntryAction)
        {
            Platform = platform;
            DeviceId = deviceId;
            TryAddDeviceEntryToCache = tryAddDeviceEntryAction;
        }

        public DevicePlatform Platform { get; private set; } 
        
        public int RuleId { get; set; }

        public int RuleMappingId { get; set; }       

        public string DeviceId { get; private set; }

        public string DeviceName { get; set; }

        public string DeviceUser { get; set; }        
       
        public string DeviceUserEmailPrinciple { get; set; }

        public bool IsDeviceExists { get; set; }

        public DeviceMode OldDeviceMode { get; set; }

        public DeviceMode NewDeviceMode { get; set; }

        public bool IsOnline { get; set; }
        
        /// <summary>
        /// Takes two strings and returns a bool; the constructor does not check it for null.
        /// </summary>
        public Func<string, string, bool> TryAddDeviceEntryToCache { get; private set; }
    }
}
