/*
 * Holds X and Y as 64-bit integers; PinToStartInfo uses it to place a tile.
 */
using System.Web.Script.Serialization;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Lockdown
{
    public class Location
    {
        public long X { get; set; }
        public long Y { get; set; }
    }
}
