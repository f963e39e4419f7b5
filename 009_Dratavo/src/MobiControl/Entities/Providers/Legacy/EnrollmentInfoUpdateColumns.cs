/*
 * Long-backed bit flags selecting which enrollment info columns an update writes.
 */
using System;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    [Flags]
    public enum EnrollmentInfoUpdateColumns : long
    {
        None = 0x0,
        Status = 0x1,
        EnrollmentId = 0x2,
        RuleId = 0x4,
        DeviceUserInfo = 0x8,
        CertificateInfo = 0x10,
        RuleMapping = 0x20,
        EnrollmentTime = 0x40,
        /// <summary>
        /// Equals 0x40 | 0x10 = 0x50, the same bits as EnrollmentTime | CertificateInfo.
        /// </summary>
        EnrollmentScenario = EnrollmentTime | 0x10
    }
}
