using System;
using System.Collections.Generic;

namespace Dratavo.Utilities.Graphs
{
    /// <summary>
    /// A node of a <see cref="DirectedGraph{T}"/>; <see cref="Heads"/> are the nodes its edges point to.
    /// </summary>
    public class DirectedGraphNode<T>
    {
        private readonly List<DirectedGraphNode<T>> _heads = new List<DirectedGraphNode<T>>();

        internal DirectedGraphNode(T value)
        {
            Value = value;
        }

        public T Value { get; private set; }

        public ICollection<DirectedGraphNode<T>> Heads
        {
            get { return _heads; }
        }
    }

    /// <summary>
    /// A directed graph of values.
    /// </summary>
    public class DirectedGraph<T>
    {
        private readonly List<DirectedGraphNode<T>> _nodes = new List<DirectedGraphNode<T>>();

        public IEnumerable<DirectedGraphNode<T>> Nodes
        {
            get { return _nodes; }
        }

        public DirectedGraphNode<T> AddNode(T value)
        {
            var node = new DirectedGraphNode<T>(value);
            _nodes.Add(node);
            return node;
        }

        /// <summary>
        /// Orders the nodes so that every node comes after the heads of its edges (e.g. a package after
        /// its dependencies).
        /// </summary>
        /// <exception cref="InvalidOperationException">The graph has a cycle.</exception>
        public IList<DirectedGraphNode<T>> SortTopologically()
        {
            var result = new List<DirectedGraphNode<T>>(_nodes.Count);
            var done = new HashSet<DirectedGraphNode<T>>();
            var inProgress = new HashSet<DirectedGraphNode<T>>();
            foreach (var node in _nodes)
            {
                Visit(node, done, inProgress, result);
            }

            return result;
        }

        private static void Visit(DirectedGraphNode<T> node, HashSet<DirectedGraphNode<T>> done,
            HashSet<DirectedGraphNode<T>> inProgress, List<DirectedGraphNode<T>> result)
        {
            if (done.Contains(node))
            {
                return;
            }

            if (!inProgress.Add(node))
            {
                throw new InvalidOperationException(string.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "The graph has a cycle through the node '{0}'.", node.Value));
            }

            foreach (var head in node.Heads)
            {
                Visit(head, done, inProgress, result);
            }

            inProgress.Remove(node);
            done.Add(node);
            result.Add(node);
        }
    }
}
