/*
 * COM-visible licensing interface and two enums it returns. Together they cover activation,
 * per-platform license checks, attestation, settings and cache control.
 */
using Dratavo.MobiControl.Entities.Utility;
using System.Runtime.InteropServices;

namespace Dratavo.MobiControl.Entities.Licensing.Com
{
    /// <summary>
    /// Deployment server license service interface.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("5D387D51-4C4C-459C-A3BA-B0666D0C6B7B")]
    [ComVisible(true)]
    public interface IDeploymentServerLicenseService
    {
        /// <summary>
        /// The interface is IUnknown-based, so COM clients call methods by slot position. Adding or
        /// reordering members breaks compiled callers, so new members go at the end.
        /// </summary>
        ILicenseActivationResult ActivateRegistrationCode(string registrationCodeText);
        ILicenseActivationResult ActivateLicenseFile(string filePath);
        ILicenseObject GetLicense(ILicenseObjectRequest licenseObjectRequest);
        ILicenseObject ReportFailure(ILicenseFailureReport licenseFailureReport);
        int GetAvailableDevicesNumber(DevicePlatform devicePlatform);
        bool IsDeviceLicenseAvailable(DevicePlatform devicePlatform, string userName);
        bool IsDeploymentServerLicensed(int serverId);
        void NightlyMaintenance();
        LicenseSimplifiedState GetMobiControlLicenseSimplifiedState();
        /// <summary>
        /// PerformKnoxAttestation takes a nonce of this string form along with a byte blob and
        /// reports the outcome as KnoxAttestationResult.
        /// </summary>
        string GetKnoxAttestationNonce();
        KnoxAttestationResult PerformKnoxAttestation(string nonce, byte[] blob);
        ILicenseDataAttributes GetLicenseAttributes();
        IActivationSettings GetSettings();
        void RequestLicenseUpdate();
        void ClearLicenseCache();
    }

    /// <summary>
    /// A fixed GUID identifies the enum to COM; values are implicit, from None 0 through Undefined
    /// 3.
    /// </summary>
    [Export(ExportDestinations.CPlusPlus)]
    [Guid("EE819A6E-49CC-4378-9E62-A64F24638892")]
    [ComVisible(true)]
    public enum LicenseSimplifiedState
    {
        None,
        Demo,
        Active,
        Undefined
    }

    /// <summary>
    /// Values are explicit: 0 is success, 1 an error reply from the license server, 2 a failed
    /// connection.
    /// </summary>
    [ComVisible(true)]
    [Guid("9AB69BB6-96C9-4115-A01D-D1207467A97F")]
    public enum KnoxAttestationResult
    {
        /// <summary>
        /// License attestation request processed successfully.
        /// </summary>
        Succeeded = 0,
        /// <summary>
        /// License server sent response with error.
        /// </summary>
        Failed = 1,
        /// <summary>
        /// An attempt to establish connection with License server failed.
        /// </summary>
        ServerErrorOccurred = 2,
    }
}
