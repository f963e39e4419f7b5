/*
 * Four ways of obtaining a certificate, each followed by alias names that share its numeric value,
 * so parsing any alias yields one of the four.
 */
namespace Dratavo.MobiControl.Entities.DeviceConfiguration
{
    using Dratavo.MobiControl.Entities.Utility;

    [Export(ExportDestinations.Contracts | ExportDestinations.JavaScript)]
    public enum CertificateRetrievalMethod
    {
        FileUpload = 0,
        PkiRequest = 1,
        ScepRequest = 2,
        /// <summary>
        /// WindowsScepRequest has no alias, so it parses only by its own name.
        /// </summary>
        WindowsScepRequest = 3,

        // Names the callers use for the members above; new members at the end.
        File = FileUpload,
        /// <summary>
        /// Every alias here resolves to 0, and Enum.ToString on 0 may return any of these names, so
        /// compare values, not strings.
        /// </summary>
        CertificateFile = FileUpload,
        FromFile = FileUpload,
        FileRepository = FileUpload,
        MobiControlCertificateFile = FileUpload,
        RetrieveFromDevice = FileUpload,
        GenericSecureStorage = FileUpload,
        AlwaysUseCertificate = FileUpload,
        PkiProfile = PkiRequest,
        Template = PkiRequest,
        CertificateTemplate = PkiRequest,
        FromTemplate = PkiRequest,
        DeployFromTemplate = PkiRequest,
        CertificateRequestTemplate = PkiRequest,
        TemplatePersonal = PkiRequest,
        HDSCertificateTemplate = PkiRequest,
        /// <summary>
        /// The aliases from here down all equal ScepRequest, value 2.
        /// </summary>
        ScepProfile = ScepRequest,
        Scep = ScepRequest,
        ScepTemplate = ScepRequest,
        FromSCEPTemplate = ScepRequest,
        TemplateScep = ScepRequest,
        HDSCertificateSCEPTemplate = ScepRequest,
        GetCertificateFromExternalSCEP = ScepRequest,
        UseCertificateThroughSCEP = ScepRequest,
        DeployFromKeyServer = ScepRequest,
        CertificateTemplateUsingCsr = ScepRequest,
    }
}
