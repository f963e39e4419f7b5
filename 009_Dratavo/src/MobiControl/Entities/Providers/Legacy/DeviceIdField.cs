/*
 * Names which device field to match on; the members take 0, 1 and 2, so the default value is Name.
 */
namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public enum DeviceIdField
    {
        Name,
        HostName,
        MacAddress
    }
}
