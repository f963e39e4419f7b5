/*
 * Holds a named permission tree for one role: id, name, role and root node, all set by the
 * internal constructor and read-only to other code.
 */
namespace Dratavo.MobiControl.Security.Model
{
    public class SecurityPermissionTree
    {
        internal SecurityPermissionTree(int id, string name, SecurityRoleType role, SecurityPermissionTreeNode rootNode)
        {
            Id = id;
            Name = name;
            Role = role;
            RootNode = rootNode;
        }
        public int Id { get; private set; }
        public string Name { get; private set; }
        public SecurityPermissionTreeNode RootNode { get; private set; }
        public SecurityRoleType Role { get; private set; }
    }
}
