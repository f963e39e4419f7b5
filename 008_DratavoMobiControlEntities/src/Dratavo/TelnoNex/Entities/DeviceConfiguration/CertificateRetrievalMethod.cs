namespace Dratavo.TelnoNex.Entities.DeviceConfiguration
{
    using Dratavo.TelnoNex.Entities.Utility;

    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum CertificateRetrievalMethod
    {
        /// <summary>
        /// Stored and exported by number; append new methods rather than renumbering.
        /// </summary>
        FileUpload = 0,
        PkiRequest = 1,
        ScepRequest = 2,
        WindowsScepRequest = 3
    }
}
