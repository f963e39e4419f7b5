// ReSharper disable CheckNamespace
namespace Dratavo.MobiControl.Entities.iOS
// ReSharper restore CheckNamespace
{
    /// <summary>
    /// Holds the data for an AirPrint printer configuration.
    /// </summary>
    public class AirPrintPrinter
    {
        /// <summary>
        /// Gets or sets the name of the printer profile.
        /// </summary>
        public string PrinterProfileName { get; set; }

        /// <summary>
        /// Gets or sets the IP address.
        /// </summary>
        public string IPAddress { get; set; }

        /// <summary>
        /// Gets or sets the resource path.
        /// </summary>
        public string ResourcePath { get; set; }
    }
}
