/*
 * Contract for saving and reading a principal's rights by principal id, and for building a rights
 * view from several inherited principal ids and permissions.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Dratavo.MobiControl.Security.Model;

namespace Dratavo.MobiControl.Security
{
    public interface ISecurityManagementService
    {
        void SaveRights(int principalId, SecurityPrincipalRight[] rights);

        SecurityPrincipalWrapper GetRights(int principalId);

        SecurityPrincipalWrapper GetInheritedRights(int[] inheritedPrincipalIds, IEnumerable< SecurityPermission> permissions);
    }
}
