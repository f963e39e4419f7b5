namespace Dratavo.MobiControl.Entities
{

    /// <summary>
    ///     Encapsulates list of cellular networks available on the device.
    /// </summary>
    public class FileNetworks
    {
        /// <summary>
        ///     Represents the flag for checking device is in Roaming or not.
        ///     Any Packed value bitwise AND with InRoaming (which is 1 << 30), will result in the device is in Roaming or not.
        /// </summary>
        public const int InRoaming = 1 << 30;

        /// <summary>
        ///     Packed Value for all available cellular network types.
        /// </summary>
        public const int Network3G = 32505859;

        /// <summary>
        ///     Packed Value for Wifi.
        /// </summary>
        public const int NetworkWifi = 288;

        /// <summary>
        ///     Initializes a new instance of the <see cref="FileNetworks" /> class.
        /// </summary>
        public FileNetworks()
        {
            // A default instance has only WiFi enabled, so PackedValue is 288.
            NetworkTypeWiFi = true;
            NetworkType3G = false;
            NetworkInRoaming = false;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="FileNetworks" /> class.
        /// </summary>
        /// <param name="packedValue">Accepts packed value for to be packed with network type and roaming.</param>
        public FileNetworks(int packedValue)
        {
            // Each flag is set if any of its mask bits are present in the packed value. For
            // example, 1073741824 (1 << 30) gives roaming only, and 288 gives WiFi only.
            NetworkTypeWiFi = ((packedValue & NetworkWifi) != 0);
            NetworkType3G = ((packedValue & Network3G) != 0);
            NetworkInRoaming = ((packedValue & InRoaming) != 0);
        }

        /// <summary>
        ///     Gets or sets a value indicating if roaming is enabled.
        /// </summary>
        public bool NetworkInRoaming { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating if 3G radio is enabled.
        /// </summary>
        public bool NetworkType3G { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating if WiFi networking is enabled.
        /// </summary>
        public bool NetworkTypeWiFi { get; set; }

        /// <summary>
        ///     Gets the Network Type with the roaming packed value.
        ///     Combines NetworkWifi, Network3G and InRoaming for each enabled option.
        /// </summary>
        public int PackedValue
        {
            get
            {
                // Each enabled option contributes its whole mask. For example, WiFi plus roaming
                // gives 288 | 1073741824 = 1073742112, and the constructor maps that value back to
                // the same flags.
                return (NetworkTypeWiFi ? NetworkWifi : 0) | (NetworkType3G ? Network3G : 0) |
                       (NetworkInRoaming ? InRoaming : 0);
            }
        }
    }
}
