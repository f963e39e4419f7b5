/*
 * Combinable bit flags for profile rights: view is 1, edit is 2 and target is 4.
 */
using System;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    [Flags]
    public enum ProfileAccessRights
    {
        None = 0,
        CanView = 1 << 0,
        CanEdit = 1 << 1,
        CanTarget = 1 << 2
    }
}
