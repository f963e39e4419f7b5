namespace Dratavo.MobiControl.Entities.Security
{
    using System;

    /// <summary>
    /// Define the feature
    /// </summary>
    [Serializable]
    public enum Feature
    {
        /// <summary>
        /// Unspecified
        /// </summary>
        Unspecified = 0,

        /// <summary>
        /// AndroidWork
        /// </summary>
        AndroidWork = 1,

        /// <summary>
        /// DeviceEnrollmentProgram
        /// </summary>
        DeviceEnrollmentProgram = 2,

        /// <summary>
        /// Volume Purchase Program
        /// </summary>
        VolumePurchaseProgram = 3,

        /// <summary>
        /// Health Attestation
        /// </summary>
        HealthAttestation = 4,

        /// <summary>
        /// Azure Integration
        /// </summary>
        AzureIntegration = 5
    }
}
