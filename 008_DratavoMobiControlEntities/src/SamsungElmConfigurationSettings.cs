using System;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Settings holding a key for one configuration type.
    /// </summary>
    public class SamsungElmConfigurationSettings
    {
        public Guid Guid { get; set; }
        public int ConfigurationType { get; set; }
        public string ElmKey { get; set; }
    }
}
