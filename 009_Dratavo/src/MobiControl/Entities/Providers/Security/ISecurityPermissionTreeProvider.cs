/*
 * Returns the whole permission tree as an array.
 */
using Dratavo.MobiControl.Security.Model;

namespace Dratavo.MobiControl.Entities.Providers.Security
{
    public interface ISecurityPermissionTreeProvider
    {
        SecurityPermissionTree[] GetAll();
    }
}
