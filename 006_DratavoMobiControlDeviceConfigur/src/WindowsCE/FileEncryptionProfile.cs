namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE
{
    /// <summary>
    /// Represents a file encryption profile in Windows CE devices.
    /// </summary>
    public class FileEncryptionProfile
    {
        /// <summary>
        /// Absolute path of the file/folder which needs encryption.
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// True if file encryption should be applied to the sub-folders, otherwise false.
        /// </summary>
        public bool Subfolders { get; set; }

        /// <summary>
        /// True if path which needs decryption otherwise false.
        /// </summary>
        public bool Exclude { get; set; }
    }
}
