using System;

namespace Dratavo.MobiControl.Entities.Providers
{
    /// <summary>
    /// IncludeAll is 1|2; TargetedOnly is a separate bit.
    /// </summary>
    [Flags]
    public enum GetRuleOptions
    {
        None = 0,
        IncludeTargets = 1,
        IncludeSupplemental = 2,
        IncludeAll = 3,
        TargetedOnly = 4,

        // Names the callers use for the members above; new members at the end.
        Basic = None,
        Targets = IncludeTargets,
        Extended = IncludeAll,
    }
}
