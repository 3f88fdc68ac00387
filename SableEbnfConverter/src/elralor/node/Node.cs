using System;
using System.Collections;
using System.Text;

namespace elralor.node
{
    /// <summary>
    /// Base of every tree node and token: holds the parent link and the helpers generated
    /// nodes use for cloning and printing.
    /// </summary>
    public abstract class Node : Switchable, ICloneable
    {
        private Node _parent_;

        public abstract object Clone();

        public abstract void Apply(Switch sw);

        public Node Parent()
        {
            return this._parent_;
        }

        /// <summary>
        /// Only sets the link; callers detach the node from its former parent first.
        /// </summary>
        internal void Parent(Node parent)
        {
            this._parent_ = parent;
        }

        internal abstract void RemoveChild(Node child);

        internal abstract void ReplaceChild(Node oldChild, Node newChild);

        /// <summary>
        /// Deep copy of a child; null stays null.
        /// </summary>
        protected Node CloneNode(Node node)
        {
            if (node != null)
                return (Node)node.Clone();
            return null;
        }

        /// <summary>
        /// New plain list holding a deep copy of each node, in order.
        /// </summary>
        protected IList CloneList(IList list)
        {
            IList clone = new ArrayList(list.Count);
            foreach (Node node in list)
                clone.Add(node.Clone());
            return clone;
        }

        /// <summary>
        /// Text of a child; null gives "".
        /// </summary>
        protected string ToString(Node node)
        {
            if (node != null)
                return node.ToString();
            return "";
        }

        /// <summary>
        /// Concatenated text of the entries; a null list gives "".
        /// </summary>
        protected string ToString(IList list)
        {
            StringBuilder s = new StringBuilder();
            if (list != null)
            {
                foreach (object o in list)
                    s.Append(o);
            }
            return s.ToString();
        }
    }
}
