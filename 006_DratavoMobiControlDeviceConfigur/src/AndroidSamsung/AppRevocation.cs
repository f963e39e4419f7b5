/*
 * Plain data holder that pairs an app's name and bundle id with two flags, Ocsp and Crl.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    public class AppRevocation
    {
        public string Name { get; set; }

        public string BundleId { get; set; }

        public bool Ocsp { get; set; }

        public bool Crl { get; set; }
    }
}
