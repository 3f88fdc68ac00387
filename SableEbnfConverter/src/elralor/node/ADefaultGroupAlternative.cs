/*
 * Syntax tree node for a default alternative that is only a sequence of definition parts, with no
 * leading token. Its typed list uses a cast hook that reparents every added part to this node.
 * RemoveChild and ReplaceChild let parts be taken away or swapped in place. ToString renders the
 * whole list.
 */
using elralor.analysis;
using System;
using System.Collections;

namespace elralor.node
{
    public sealed class ADefaultGroupAlternative : PDefaultGroupAlternative
    {
        /// <summary>
        /// Definition parts in order; the bound cast hook sets each added part's parent to this
        /// node.
        /// </summary>
        private TypedList _definition_part_;

        public ADefaultGroupAlternative()
        {
            this._definition_part_ = new TypedList((Cast)(new ADefaultGroupAlternative.DefinitionPart_Cast(this)));
        }

        public ADefaultGroupAlternative(IList _definition_part_)
        {
            this._definition_part_ = new TypedList((Cast)(new ADefaultGroupAlternative.DefinitionPart_Cast(this)));
            this._definition_part_.Clear();
            this._definition_part_.AddAll(_definition_part_);
        }

        public override object Clone()
        {
            // Clones the parts and builds a new node from them, which becomes the parent of the
            // copies.
            return (object)new ADefaultGroupAlternative((IList)CloneList(this._definition_part_));
        }

        /// <summary>
        /// The switch must be an Analysis, otherwise the cast throws InvalidCastException.
        /// </summary>
        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseADefaultGroupAlternative(this);
        }

        public IList GetDefinitionPart()
        {
            return (IList)this._definition_part_;
        }

        public void setDefinitionPart(IList list)
        {
            this._definition_part_.Clear();
            this._definition_part_.AddAll(list);
        }

        public override string ToString()
        {
            // The null-coalescing operator turns a null rendering of the list into an empty
            // string.
            return this.ToString((IList)this._definition_part_) ?? "";
        }

        /// <summary>
        /// Only the list entry is removed; the part's parent link is left for the caller to
        /// reassign.
        /// </summary>
        internal override void RemoveChild(Node child)
        {
            if (this._definition_part_.Contains((object)child))
                this._definition_part_.Remove((object)child);
        }

        internal override void ReplaceChild(Node oldChild, Node newChild)
        {
            // Stops at the first identical reference. A non-null newChild takes the same index,
            // while null removes the entry so the list shrinks by one. Either way the old part
            // loses its parent.
            for (int index = 0; index < this._definition_part_.Count; ++index)
            {
                if (this._definition_part_[index] == (object)oldChild)
                {
                    if (newChild != null)
                    {
                        this._definition_part_[index] = (object)newChild;
                        oldChild.Parent((Node)null);
                        break;
                    }
                    this._definition_part_.RemoveAt(index);
                    oldChild.Parent((Node)null);
                    break;
                }
            }
        }

        private class DefinitionPart_Cast : Cast
        {
            private ADefaultGroupAlternative obj;

            internal DefinitionPart_Cast(ADefaultGroupAlternative obj)
            {
                this.obj = obj;
            }

            public object Cast(object o)
            {
                // A part owned by another node is removed from it first and then parented here; a
                // part already owned here is returned untouched.
                PDefinitionPart pdefinitionPart = (PDefinitionPart)o;
                if (pdefinitionPart.Parent() != null && pdefinitionPart.Parent() != (object)this.obj)
                    pdefinitionPart.Parent().RemoveChild((Node)pdefinitionPart);
                if (pdefinitionPart.Parent() == null || pdefinitionPart.Parent() != (object)this.obj)
                    pdefinitionPart.Parent((Node)this.obj);
                return (object)pdefinitionPart;
            }

            public object UnCast(object o)
            {
                // Reverse of Cast: clears the part's parent link.
                PDefinitionPart pdefinitionPart = (PDefinitionPart)o;
                pdefinitionPart.Parent((Node)null);
                return (object)pdefinitionPart;
            }
        }
    }
}
