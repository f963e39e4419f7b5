using System.Collections.Generic;

namespace Dratavo.Utilities.Graphs
{
    /// <summary>
    /// A tree node holding a value and its child nodes; the tree's shape is kept apart from the values.
    /// </summary>
    public class VirtualTreeNode<T>
    {
        private readonly List<VirtualTreeNode<T>> _children = new List<VirtualTreeNode<T>>();

        public VirtualTreeNode()
        {
        }

        public VirtualTreeNode(T value)
        {
            Value = value;
        }

        public T Value { get; set; }

        public IList<VirtualTreeNode<T>> Children
        {
            get { return _children; }
        }
    }

    /// <summary>
    /// The root of a virtual tree: holds only the top-level nodes.
    /// </summary>
    public class VirtualTreeNodeRoot<T>
    {
        private readonly List<VirtualTreeNode<T>> _children = new List<VirtualTreeNode<T>>();

        public IList<VirtualTreeNode<T>> Children
        {
            get { return _children; }
        }
    }

    public static class VirtualTreeNode
    {
        public static VirtualTreeNode<T> Create<T>(T value)
        {
            return new VirtualTreeNode<T>(value);
        }
    }
}
