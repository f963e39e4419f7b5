using System.Collections.Generic;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsCE
{
    /// <summary>
    /// Represents file encryption section configuration of Windows CE.
    /// </summary>
    public class FileEncryptionSection : DeviceConfigurationSection
    {
        /// <summary>
        /// Collection of <see cref="FileEncryptionProfile"/>.
        /// </summary>
        public IEnumerable<FileEncryptionProfile> FileList { get; set; }

        /// <summary>
        /// Gets Device Family.
        /// </summary>
        public override DeviceFamily DeviceFamily
        {
            // Windows CE reports the Windows family. FileList may be null, since nothing here
            // initializes it.
            get { return DeviceFamily.WindowsCE; }
        }
    }
}
