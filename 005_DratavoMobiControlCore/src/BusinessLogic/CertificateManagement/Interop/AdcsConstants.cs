// ReSharper disable InconsistentNaming

namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    /// <summary>
    /// Integer codes exchanged with ADCS request and response calls, so their values must not
    /// change. Equal values belong to different parameters: 1 is UiPickConfig, InBase64, OutBase64
    /// and FullResponse; 256 is InPkcs10 and OutChain. The 256 values lie above the low encoding
    /// values, so InPkcs10 | InBase64 gives 257.
    /// </summary>
    internal class AdcsConstants
    {
        #region Request Constants

        /// <summary>
        ///     Default Configuration
        /// </summary>
        public const int DefaultConfig = 0;

        /// <summary>
        ///     UI Pick Configuration
        /// </summary>
        public const int UiPickConfig = 1;

        /// <summary>
        ///     Request data in Base64 encoded format.
        /// </summary>
        public const int InBase64 = 1;

        /// <summary>
        ///     Request data in unencoded format.
        /// </summary>
        public const int InBinary = 2;

        /// <summary>
        ///     Request data in any format.
        /// </summary>
        public const int InFormatAny = 0;

        /// <summary>
        ///     PKCS 10.
        /// </summary>
        public const int InPkcs10 = 256;

        /// <summary>
        ///     Request is approved. Accept the response.
        /// </summary>
        public const int DispIssued = 3;

        /// <summary>
        ///     Request is denied. Get extended error information.
        /// </summary>
        public const int DispDenied = 2;

        /// <summary>
        ///     Request is pending. Save and wait.
        /// </summary>
        public const int DispUnderSubmission = 5;

        #endregion

        #region Return Constants

        /// <summary>
        ///     The data format of the response.
        /// </summary>
        public const int OutBase64 = 1;

        /// <summary>
        ///     The response chain.
        /// </summary>
        public const int OutChain = 256;

        /// <summary>
        ///     The full response.
        /// </summary>
        public const int FullResponse = 1;

        /// <summary>
        ///     The data format of the request property.
        /// </summary>
        public const int PropTypeBinary = 3;

        #endregion
    }
}
