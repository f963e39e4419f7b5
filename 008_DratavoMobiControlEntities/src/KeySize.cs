using Dratavo.MobiControl.Entities.Utility;

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Defines the key sizes available for use in the generating a PKI key-pair
    /// </summary>
    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum KeySize
    {
        /// <summary>
        /// Identifies a 1024 bit encryption size
        /// </summary>
        Size1024Bits = 1024,
        /// <summary>
        /// Identifies a 2048 bit encryption size
        /// </summary>
        Size2048Bits = 2048,
    }
}
