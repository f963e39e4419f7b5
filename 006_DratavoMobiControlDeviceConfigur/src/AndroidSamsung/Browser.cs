/*
 * Plain holder of five Samsung browser on/off flags with no logic; each defaults to false.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    public class Browser
    {
        public bool Autofill { get; set; }

        public bool Cookies { get; set; }

        public bool JavaScript { get; set; }

        public bool Popups { get; set; }

        public bool ForceFraudWarning { get; set; }
    }
}
