using System;

namespace Dratavo.MobiControl.Core.BusinessLogic
{
    /// <summary>
    /// Device User Cache Extensions
    /// </summary>
    public static class DeviceUserCacheExtensions
    {
        /// <summary>
        /// Parses the name of the account (UserName) from third-party peoduct (AD, LDAP).
        /// </summary>
        /// <param name="userName">The user principle.</param>
        /// <returns>The account name without domain.</returns>
        public static String ParseFromUserPrinciple(this String userName)
        {
            // Null and empty input are returned unchanged.
            if (String.IsNullOrEmpty(userName))
            {
                return userName;
            }

            var result = userName;

            var pos = result.IndexOf(@"\", StringComparison.OrdinalIgnoreCase);
            if (pos >= 0)
            {
                return result.Substring(pos + 1);
            }

            pos = result.IndexOf(@"@", StringComparison.OrdinalIgnoreCase);
            if (pos >= 0)
            {
                return result.Substring(0, pos);
            }

            return result;
        }
    }
}
