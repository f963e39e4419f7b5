using System.Collections.Generic;
using Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Core.BusinessLogic
{
    /// <summary>
    ///     This class is a comparer for the <see cref="SystemCertificate" /> object.
    /// </summary>
    public class SystemCertificatesComparer : IEqualityComparer<SystemCertificate>
    {
        /// <summary>
        ///     Determines whether the specified certificates are equal.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <returns></returns>
        public bool Equals(SystemCertificate x, SystemCertificate y)
        {
            // Two nulls are equal and a null against a non-null certificate never is, so the
            // helper only ever receives non-null pairs.
            if (x == null || y == null)
            {
                return x == null && null == y;
            }

            return SystemCertificateHelper.Equals(x, y);
        }

        /// <summary>
        ///     Gets the hash code.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns></returns>
        public int GetHashCode(SystemCertificate obj)
        {
            // Hashing uses the same helper as Equals, so certificates that compare equal must land
            // in the same bucket.
            return SystemCertificateHelper.GetHashCode(obj);
        }
    }
}
