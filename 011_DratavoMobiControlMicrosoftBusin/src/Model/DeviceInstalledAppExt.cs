namespace Dratavo.MobiControl.Microsoft.BusinessStore.Model
{
    /// <summary>
    /// Used to indicate whenever Microsoft app is device targeted and also save corresponding package ID.
    /// </summary>
    public class DeviceInstalledAppExt
    {
        /// <summary>
        /// Plain mutable record of one device/installed-app link plus its store target and product
        /// package Id; no values are validated.
        /// </summary>
        public DeviceInstalledAppExt(int deviceId, int installedAppId, bool deviceTargeted, short storeTarget, int productPackageId)
        {
            DeviceId = deviceId;
            InstalledAppId = installedAppId;
            DeviceTargeted = deviceTargeted;
            StoreTarget = storeTarget;
            WPProductPackageId = productPackageId;
        }

        public int DeviceId { get; set; }
        public int InstalledAppId { get; set; }
        public bool DeviceTargeted { get; set; }
        public short StoreTarget { get; set; }
        /// <summary>
        /// Takes the productPackageId constructor argument.
        /// </summary>
        public int WPProductPackageId { get; set; }
    }
}
