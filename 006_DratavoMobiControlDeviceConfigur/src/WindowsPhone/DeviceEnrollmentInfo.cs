/*
 * Carries one device enrollment record as plain settable properties: identifiers, the rule it
 * matched, user and certificate details as strings, and the enrollment time, status and scenario.
 * It holds no logic or validation.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone
{
    using System;
    using Dratavo.MobiControl.Entities.WindowsPhone;

    public class DeviceEnrollmentInfo
    {
        #region Public Properties

        public int Id { get; set; }

        public string EnrollmentId { get; set; }

        public int RuleId { get; set; }

        public string DeviceUserInfo { get; set; }

        public string CertificateInfo { get; set; }

        public int RuleMapping { get; set; }

        public DateTime EnrollmentTime { get; set; }

        public EnrollmentStatus Status { get; set; }

        public EnrollmentScenario EnrollmentScenario { get; set; }

        #endregion
    }
}
