/*
 * Defines the numbered kinds of report property and a device's health attestation report, which
 * holds its device number, issue time and a collection of property entries. The public constructor
 * creates a report with Id 0, and the report later receives its positive identity once through the
 * explicit IIdentityAssignable.AssignId. The internal constructor sets the Id directly.
 */
using System;
using System.Collections.Generic;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Extensions;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.Microsoft.HealthAttestation.Model
{
    /// <summary>
    /// Unknown is 0, and the named fields run from 1 to 26.
    /// </summary>
    public enum ReportProperty
    {
        Unknown = 0,
        Issued = 1,
        AikPresent = 2,
        ResetCount = 3,
        RestartCount = 4,
        DepPolicy = 5,
        BitLockerStatus = 6,
        BootManagerRevListVersion = 7,
        CodeIntegrityRevListVersion = 8,
        SecureBootEnabled = 9,
        BootDebuggingEnabled = 10,
        OsKernelDebuggingEnabled = 11,
        CodeIntegrityEnabled = 12,
        TestSigningEnabled = 13,
        SafeMode = 14,
        WinPreInstallationEnvironment = 15,
        ElamDriverLoaded = 16,
        VsmEnabled = 17,
        Pcr0 = 18,
        CodeIntegrityPolicyHash = 19,
        SbcpPolicyHash = 20,
        SecureBootConfigurationHash = 21,
        BootRevListInfo = 22,
        OsRevListInfo = 23,
        BootAppSvn = 24,
        BootManagerSvn = 25,
        CodeIntegrityPolicy = 26
    }

    public class HealthAttestationReport : IIdentityAssignable, IIdentifiable
    {
        /// <summary>
        /// Id 0 marks a report that has not yet been assigned an identity.
        /// </summary>
        public HealthAttestationReport(int deviceId, DateTime issued, ICollection<HealthReportProperty> reportProperties)
            : this(0, deviceId, issued, reportProperties)
        {
        
        }

        internal HealthAttestationReport(int id, int deviceId, DateTime issued, ICollection<HealthReportProperty> reportProperties)
        {
            Id = id;
            DeviceId = deviceId;
            Issued = issued;
            ReportProperties = reportProperties.AsWritable();
        }

        public int DeviceId { get; private set; }

        public DateTime Issued { get; private set; }

        public ICollection<HealthReportProperty> ReportProperties {get; private set;}

        public int Id { get; private set; }

        /// <summary>
        /// This is an explicit implementation, so it can only be called through an
        /// IIdentityAssignable reference. For example, a new report with Id 0 accepts AssignId(5),
        /// and a second call then throws because Id is already 5.
        /// </summary>
        void IIdentityAssignable.AssignId(int id)
        {
            if (id <= 0)
            {
                throw new ArgumentException("Id must be a positive number");
            }

            if (Id > 0)
            {
                throw new InternalLogicException("Cannot assign Id. Health Attestation report '{0}' already has one.", Issued);
            }

            Id = id;
        }
    }
}
