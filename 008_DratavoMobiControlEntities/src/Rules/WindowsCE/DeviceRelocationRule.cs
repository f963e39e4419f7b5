/*
 * The base is named through Rules. because the bare name would refer to this class itself.
 */
namespace Dratavo.MobiControl.Entities.Rules.WindowsCE
{
    public class DeviceRelocationRule : Rules.DeviceRelocationRule
    {
    }
}
