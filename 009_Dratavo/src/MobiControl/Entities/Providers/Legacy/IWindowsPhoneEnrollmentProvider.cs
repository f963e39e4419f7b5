/*
 * Stores Windows Phone enrollment records and reads them back by numeric id, by string enrollment
 * id with a rule, or by client certificate hash. Updates touch only the columns chosen by an
 * update mask.
 */
using Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone;
using Dratavo.MobiControl.Entities.WindowsPhone;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface IWindowsPhoneEnrollmentProvider
    {
        int Insert( DeviceEnrollmentInfo enrollmentInfo );

        DeviceEnrollmentInfo GetInfo( int enrollmentId );

        /// <summary>
        /// Differs from the hash overload only by the extra ruleId argument, so the argument count
        /// decides which lookup runs.
        /// </summary>
        DeviceEnrollmentInfo GetInfo( string enrollmentId, int ruleId );

        DeviceEnrollmentInfo GetInfo( string clientCertificateHash );

        void Delete( int enrollmentId );

        /// <summary>
        /// Takes an EnrollmentInfoUpdateColumns value that chooses the columns to write, in the
        /// same way WindowsPhoneInfoUpdateColumns serves the device provider.
        /// </summary>
        void Update ( DeviceEnrollmentInfo enrollmentInfo, EnrollmentInfoUpdateColumns updateColumns );

        EnrollmentStatus GetEnrollmentStatusByHash( string clientCertificateHash );
    }
}
