/*
 * Data record pairing key data text with long algorithm and key version numbers.
 */
namespace Dratavo.MobiControl.Entities
{
    public class DeviceEncryptionKeySet
    {
        public string KeyData { get; set; }

        public long AlgorithmId { get; set; }

        public long KeyVersion { get; set; }
    }
}
