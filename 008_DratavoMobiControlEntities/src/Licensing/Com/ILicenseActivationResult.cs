/*
 * Read-only flags and a message describing the outcome of a license activation, exposed to COM.
 */
using System.Runtime.InteropServices;

namespace Dratavo.MobiControl.Entities.Licensing.Com
{
    /// <summary>
    /// Result of a license activation.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("ED97E746-1CC1-4DE1-82FD-A77F7CF94348")]
    public interface ILicenseActivationResult
    {
        bool NewLicenseReceived { get; }

        bool IncorrectRegistrationCode { get; }

        bool NotifyDeploymentServer { get; }

        bool AllowedToUseApplication { get; }

        bool ManualActivationRequired { get; }

        /// <summary>
        /// The only non-boolean member; the others each report one outcome condition.
        /// </summary>
        string ServerErrorMessage { get; }
    }
}
