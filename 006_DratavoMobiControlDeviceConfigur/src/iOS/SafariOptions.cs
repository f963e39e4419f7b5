/*
 * Carries plain on/off switches for iOS Safari, covering autofill, fraud warnings, JavaScript,
 * pop-ups and two cookie acceptance levels, with no logic.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    public class SafariOptions
    {
        public bool EnableAutoFill { get; set; }
        
        public bool ForceFraudWarning { get; set; }
        
        public bool EnableJavaScript { get; set; }
        
        public bool BlockPopUps { get; set; }
        
        public bool AllowAcceptAllCookies { get; set; }
        
        public bool AllowAcceptCookiesVisitedSites { get; set; }
    }
}
