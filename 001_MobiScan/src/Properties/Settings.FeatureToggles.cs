namespace MobiScan.Properties {
    
    
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        /// <summary>Base64 of the comma- or space-separated feature toggle names that are on; empty: all off.</summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FeatureToggles {
            get {
                return ((string)(this["FeatureToggles"]));
            }
        }
    }
}
