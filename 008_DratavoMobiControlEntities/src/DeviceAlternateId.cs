using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Numbers are exported to JavaScript, so keep them stable.
    /// </summary>
    [Export(ExportDestinations.JavaScript)]
    public enum DeviceAlternateId
    {
        Name = 0,
        HostName = 1,
        MacAddress = 2,

        // Names the callers use for the members above; new members at the end.
        DeviceName = Name,
    }
}
