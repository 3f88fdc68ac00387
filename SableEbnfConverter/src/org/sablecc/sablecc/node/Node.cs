using System;
using System.Collections;
using System.Text;

namespace org.sablecc.sablecc.node
{
    /// <summary>
    /// Base of every tree node and token. A node has at most one parent; the generated setters and
    /// list casts keep the Parent links in step with the child fields.
    /// </summary>
    public abstract class Node : Switchable, ICloneable
    {
        private Node parent;

        public abstract object Clone();

        public abstract void Apply(Switch sw);

        /// <summary>
        /// Null for the root and for a node not yet attached to a tree.
        /// </summary>
        public Node Parent()
        {
            return this.parent;
        }

        /// <summary>
        /// Only sets the link; the old parent's field is left to the caller.
        /// </summary>
        internal void Parent(Node parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Clears the field or list entry that holds child.
        /// </summary>
        internal abstract void RemoveChild(Node child);

        /// <summary>
        /// Puts newChild where oldChild was; a child that is not found is ignored.
        /// </summary>
        internal abstract void ReplaceChild(Node oldChild, Node newChild);

        /// <summary>
        /// Text of an optional child; an absent child gives an empty string.
        /// </summary>
        protected string ToString(Node node)
        {
            if (node != null)
            {
                return node.ToString();
            }

            return "";
        }

        /// <summary>
        /// Texts of all list items, concatenated in order.
        /// </summary>
        protected string ToString(IList list)
        {
            StringBuilder s = new StringBuilder();

            foreach (object o in list)
            {
                s.Append(o);
            }

            return s.ToString();
        }

        /// <summary>
        /// Deep copy of an optional child; null stays null.
        /// </summary>
        protected Node CloneNode(Node node)
        {
            if (node != null)
            {
                return (Node)node.Clone();
            }

            return null;
        }

        /// <summary>
        /// Deep copy of every item, in order; the copies have no parent until added to a node.
        /// </summary>
        protected IList CloneList(IList list)
        {
            IList clone = new ArrayList(list.Count);

            foreach (Node n in list)
            {
                clone.Add(n.Clone());
            }

            return clone;
        }
    }
}
