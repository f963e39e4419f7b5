/*
 * Holds the device identifiers, bypass code, organization name and request identifier that
 * RequestActivationLockBypass sends; every property is a settable string and nothing is checked
 * here.
 */
namespace Dratavo.Integration.Apple.DeviceActivation.Models
{
    /// <summary>
    /// An Activation Lock bypass request for one device.
    /// </summary>
    public class ActivationLockBypassRequest
    {
        public string DeviceSerialNumber { get; set; }

        public string DeviceIMEI { get; set; }

        public string DeviceMEID { get; set; }

        public string DeviceProductType { get; set; }

        public string DeviceBypassCode { get; set; }

        public string OrganizationName { get; set; }

        public string RequestIdentifier { get; set; }
    }
}
