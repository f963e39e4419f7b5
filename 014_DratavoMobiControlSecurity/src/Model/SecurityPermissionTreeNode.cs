namespace Dratavo.MobiControl.Security.Model
{
    /// <summary>
    /// Node in a permission tree; a node with no permission id groups only its children.
    /// </summary>
    public class SecurityPermissionTreeNode
    {
        internal SecurityPermissionTreeNode(
            int id,
            string name,
            int? securityPermissionId,
            SecurityPermissionTreeNode[] childNodes)
        {
            Id = id;
            Name = name;
            // Null when the node is a grouping and does not stand for a permission.
            SecurityPermissionId = securityPermissionId;
            ChildNodes = childNodes;
        }

        /// <summary>
        /// Gets the node identifier.
        /// </summary>
        public int Id { get; private set; }

        /// <summary>
        /// Gets the human-readable name.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Gets the security permission identifier.
        /// </summary>
        public int? SecurityPermissionId { get; private set; }

        /// <summary>
        /// Gets child nodes.
        /// </summary>
        public SecurityPermissionTreeNode[] ChildNodes { get; private set; }
    }
}
