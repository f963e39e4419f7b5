/*
 * Holds two switches, for internal and external storage encryption, on AndroidPlus devices. Both
 * switches are marked for non-legacy boolean encoding in their key strings, unlike the flags in
 * the feature-control section.
 */
using System;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.DeviceConfiguration.Model.AndroidSamsung
{
    [EmbeddedKeyString]
    public class FileEncryptionSection : DeviceConfigurationSection
    {
        [KeyStringConst(NonLegacyBooleanEncoding = true)]
        public Boolean InternalStorageEncryption { get; set; }

        [KeyStringConst(NonLegacyBooleanEncoding = true)]
        public Boolean ExternalStorageEncryption { get; set; }

        public override DeviceFamily DeviceFamily
        {
            get { return DeviceFamily.AndroidPlus; }
        }
    }
}
