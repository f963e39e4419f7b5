/*
 * Describes a tile pin: an enabled flag, a tile size and a Location, which may be null.
 */
using System.Web.Script.Serialization;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.Lockdown
{
    public class PinToStartInfo
    {
        public bool Enabled { get; set; }
        public TileSize TileSize { get; set; }
        public Location Location { get; set; }
    }
}
