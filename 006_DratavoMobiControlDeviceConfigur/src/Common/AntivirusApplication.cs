/*
 * Names one application by its package id and its display name.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    public class AntivirusApplication
    {
        public string PackageId { get; set; }

        public string DisplayName { get; set; }
    }
}
