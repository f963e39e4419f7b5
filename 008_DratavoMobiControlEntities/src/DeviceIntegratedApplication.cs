/*
 * Mutable record of an integrated application on a device: its Id, name, version and status.
 */
namespace Dratavo.MobiControl.Entities
{
    public class DeviceIntegratedApplication
    {        
        public int Id { get; set; }

        public string AppName { get; set; }

        public string Version { get; set; }

        public DeviceIntegratedApplicationStatus Status { get; set; }
    }
}
