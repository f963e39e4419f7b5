namespace Dratavo.MobiControl.Entities.BusinessLogic
{
    /// <summary>
    /// Encapsulates the information on a package file.
    /// </summary>
    public class PackageFileData
    {
        #region Prop

        /// <summary>
        /// Gets or sets the buffer for the package file.
        /// </summary>
        public byte[] DataBuffer { get; set; }

        #endregion
    }
}
