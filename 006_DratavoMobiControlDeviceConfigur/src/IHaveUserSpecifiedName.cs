/*
 * Lets an implementer expose a read-only name typed as System.String.
 */
using System;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public interface IHaveUserSpecifiedName
    {
        String UserSpecifiedName { get; }
    }
}
