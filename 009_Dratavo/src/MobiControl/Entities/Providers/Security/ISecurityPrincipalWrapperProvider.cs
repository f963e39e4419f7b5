/*
 * Saves batches of wrapper changes and reads wrappers by an id array.
 */
using Dratavo.MobiControl.Security.Model;

namespace Dratavo.MobiControl.Entities.Providers.Security
{
    public interface ISecurityPrincipalWrapperProvider
    {
        void SaveChanges( Change<SecurityPrincipalWrapper>[] changes );

        SecurityPrincipalWrapper[] GetWithIds( int[] ids );
    }
}
