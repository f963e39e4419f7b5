/*
 * Stores the security questions defined for a tenant, and the questions linked to a principal.
 */
using System;
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface ISecurityQuestionProvider : IDataProvider
    {
        bool DeleteById( int questionId );

        IEnumerable<SecurityQuestion> GetByPrincipal( int principalId );

        IEnumerable<SecurityQuestion> GetByTenant( Guid tenantId );

        /// <summary>
        /// Returns an int for the new question; Update and DeleteById address it by that int.
        /// </summary>
        int Insert( Guid tenantId, string question );

        bool Update( int questionId, string question );
    }
}
