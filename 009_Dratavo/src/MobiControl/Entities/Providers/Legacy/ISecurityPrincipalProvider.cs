/*
 * Stores security principals, reading them by id, by a list of ids, by name, by SID within a
 * tenant, or by tenant, and creating, renaming and deleting them. Granted and denied rights travel
 * as two separate long bitmasks.
 */
using System;
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface ISecurityPrincipalProvider : IDataProvider
    {
        bool DeleteById( int principalId );

        SecurityPrincipal GetById( int principalId );

        IEnumerable<SecurityPrincipal> GetByIds( IEnumerable<int> principalIds );

        IEnumerable<SecurityPrincipal> GetPrincipalGroups( int principalId );

        SecurityPrincipal GetByName( string name );

        /// <summary>
        /// Unlike GetByName, this lookup is scoped to a tenant.
        /// </summary>
        SecurityPrincipal GetBySid( Guid tenantId, string sid );

        IEnumerable<SecurityPrincipal> GetByTenant( Guid tenantId );

        /// <summary>
        /// The three Insert overloads share their leading parameters: the second adds an LDAP id
        /// and the third adds a display name. Callers pick the shortest form that carries the data
        /// they have.
        /// </summary>
        int Insert( Guid tenantId, string name, SecurityPrincipalType type, string sid, byte[] passwordHash, long rightsGranted, long rightsDenied, string domainName );
        int Insert(Guid tenantId, string name, SecurityPrincipalType type, string sid, byte[] passwordHash, long rightsGranted, long rightsDenied, string domainName, int ldapId);
        int Insert(Guid tenantId, string name, SecurityPrincipalType type, string sid, byte[] passwordHash, long rightsGranted, long rightsDenied, string domainName, int ldapId, string displayName);

        bool UpdateName( int principalId, string name );

        bool UpdateDisplayName( int principalId, string displayName );

        /// <summary>
        /// Looks up by name and LDAP connection id, and takes the SID to write, so the read and the
        /// SID update happen in a single call.
        /// </summary>
        SecurityPrincipal GetByNameUpdateSid( string principalName, int ldapConnectionId, string sid );
    }
}
