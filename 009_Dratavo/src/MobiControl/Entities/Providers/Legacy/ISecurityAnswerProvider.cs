/*
 * Reads and saves a principal's security answers, always as a whole collection per principal.
 */
using System.Collections.Generic;

namespace Dratavo.MobiControl.Entities.Providers.Legacy
{
    public interface ISecurityAnswerProvider : IDataProvider
    {
        IEnumerable<SecurityAnswer> GetByPrincipal( int principalId );

        void SaveByPrincipal( int principalId, IEnumerable<SecurityAnswer> answers );
    }
}
