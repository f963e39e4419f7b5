using System;
using Dratavo.MobiControl.Entities.iOS;

namespace Dratavo.MobiControl.Entities.Providers.Legacy.iOS
{
    /// <summary>
    /// Enrollment challenges for iOS, keyed by raw bytes.
    /// </summary>
    public interface IEnrollmentChallengeProvider : IDataProvider
    {
        EnrollmentChallenge GetById( byte[] challenge );

        /// <summary>
        /// The static challenge for a rule is the one that never expires.
        /// </summary>
        EnrollmentChallenge GetStaticChallengeByRuleId( int ruleId );

        /// <summary>
        /// The challenge is valid until expiryTime.
        /// </summary>
        bool Insert( byte[] challenge, DateTime expiryTime, string userName, string email, int ruleId );

        /// <summary>
        /// Static challenges are stored without an expiry time.
        /// </summary>
        bool InsertStaticChallenge( byte[] challenge, string userName, string email, int ruleId );

        /// <summary>
        /// Deletes the challenge only when it belongs to the rule.
        /// </summary>
        bool Delete( byte[] challenge, int ruleId );

        /// <summary>
        /// Deletes enrollment challenges for device by their associated rule. Note that this method will only delete
        /// non expiring (Static) enrollment challenges. 
        /// All optional challenges are created with an expire date and time. 
        /// This method assumes any object with no expire date and time +(0001-01-01 00:00:00)
        /// </summary>
        int DeleteAllStaticChallenges( int ruleId );
    }
}
