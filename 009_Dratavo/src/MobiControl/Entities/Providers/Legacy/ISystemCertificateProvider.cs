/*
 * Stores system certificates: single-item create, read, update and delete, plus a bulk
 * replacement.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface ISystemCertificateProvider
    {
        int Insert( SystemCertificate certificate );

        void Delete( int id );

        IEnumerable<SystemCertificate> GetAll();

        SystemCertificate GetById( int id );

        void Update( SystemCertificate certificate );

        /// <summary>
        /// Takes a complete new collection in one call, rather than one certificate at a time.
        /// </summary>
        void UpdateAll( IEnumerable<SystemCertificate> newSnapshot );
    }
}
