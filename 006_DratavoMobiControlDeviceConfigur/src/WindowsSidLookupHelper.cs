/*
 * Maps common Windows users and groups, as WindowsCommonSid values, to their SID strings and back
 * again. Two public dictionaries hold the same thirteen pairs, one keyed each way. They must stay
 * inverse of each other: any pair added or changed in one has to be made in the other, or a round
 * trip through both fails or returns a different value.
 */
using System.Collections.Generic;
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    /// <summary>
    /// The indexer throws KeyNotFoundException for an absent key, so TryGetValue suits unchecked
    /// input. String keys use the default case-sensitive comparer: "S-1-1-0" is found but "s-1-1-0"
    /// is not. The fields are readonly, yet any caller can still change the dictionaries
    /// themselves.
    /// </summary>
    public static class WindowsSidLookupHelper
    {
        /// <summary>
        /// Key value pair to lookup SIDs for common Windows users/groups
        /// </summary>
        public static readonly Dictionary<WindowsCommonSid, string> WindowsSidLookupDictionary = new Dictionary
            <WindowsCommonSid, string>
        {
            { WindowsCommonSid.Nobody,              @"S-1-0-0" },
            { WindowsCommonSid.Everyone,            @"S-1-1-0" },
            { WindowsCommonSid.Local,               @"S-1-2-0" },
            { WindowsCommonSid.AllServices,         @"S-1-5-80-0" },
            { WindowsCommonSid.Network,             @"S-1-5-2" },
            { WindowsCommonSid.Interactive,         @"S-1-5-4" },
            { WindowsCommonSid.Service,             @"S-1-5-6" },
            { WindowsCommonSid.Anonymous,           @"S-1-5-7" },
            { WindowsCommonSid.RemoteInteractiveLogon,          @"S-1-5-14" },
            { WindowsCommonSid.LocalSystem,         @"S-1-5-18" },
            { WindowsCommonSid.Administrators,      @"S-1-5-32-544" },
            { WindowsCommonSid.Users,               @"S-1-5-32-545" },
            { WindowsCommonSid.Guests,              @"S-1-5-32-546" }
        };

        /// <summary>
        /// Key value pair to lookup SIDs for common Windows users/groups
        /// </summary>
        public static readonly Dictionary<string, WindowsCommonSid> WindowsSidEnumLookupDictionary = new Dictionary
            <string, WindowsCommonSid>
        {
            { @"S-1-0-0",       WindowsCommonSid.Nobody},
            { @"S-1-1-0",       WindowsCommonSid.Everyone},
            { @"S-1-2-0",       WindowsCommonSid.Local},
            { @"S-1-5-80-0",    WindowsCommonSid.AllServices},
            { @"S-1-5-2",       WindowsCommonSid.Network},
            { @"S-1-5-4",       WindowsCommonSid.Interactive},
            { @"S-1-5-6",       WindowsCommonSid.Service},
            { @"S-1-5-7",       WindowsCommonSid.Anonymous},
            { @"S-1-5-14",      WindowsCommonSid.RemoteInteractiveLogon},
            { @"S-1-5-18",      WindowsCommonSid.LocalSystem},
            { @"S-1-5-32-544",  WindowsCommonSid.Administrators},
            { @"S-1-5-32-546",  WindowsCommonSid.Guests},
            { @"S-1-5-32-545",  WindowsCommonSid.Users}
        };
    }
}
