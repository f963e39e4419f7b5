/*
 * Describes one file by its path, an optional size and a checksum string.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.Common
{
    public class AntivirusFile
    {
        public string Path { get; set; }

        public int? FileSize { get; set; }

        public string Checksum { get; set; }
    }
}
