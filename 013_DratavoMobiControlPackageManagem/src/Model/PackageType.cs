namespace Dratavo.MobiControl.PackageManagement.Model
{
    /// <summary>
    /// Specifies package type.
    /// </summary>
    public enum PackageType
    {
        /// <summary>
        /// Undefined.
        /// </summary>
        Undefined = 0,

        /// <summary>
        /// Device configuration package.
        /// </summary>
        DeviceConfig = 1,

        /// <summary>
        /// Device cloning package.
        /// </summary>
        DeviceCloning = 2
    }
}
