/*
 * Syntax tree node for an alternative made of a TPipe token followed by a sequence of definition
 * parts. It keeps every child's parent link pointing at itself. SetPipe and the list's cast hook
 * detach a child from its old parent before adopting it. RemoveChild and ReplaceChild let another
 * parent or a replacement take a child away. ToString joins the children's text in source order.
 */
using elralor.analysis;
using System;
using System.Collections;

namespace elralor.node
{
    public sealed class AAdditionalGroupAlternative : PAdditionalGroupAlternative
    {
        private TPipe _pipe_;
        /// <summary>
        /// Definition parts in source order; the cast hook bound to this node makes each added
        /// part's parent this node.
        /// </summary>
        private TypedList _definition_part_;

        public AAdditionalGroupAlternative()
        {
            this._definition_part_ = new TypedList((Cast)(new AAdditionalGroupAlternative.DefinitionPart_Cast(this)));
        }

        public AAdditionalGroupAlternative(TPipe _pipe_, IList _definition_part_)
        {
            this.SetPipe(_pipe_);
            this._definition_part_ = new TypedList((Cast)(new AAdditionalGroupAlternative.DefinitionPart_Cast(this)));
            this._definition_part_.Clear();
            this._definition_part_.AddAll(_definition_part_);
        }

        public override object Clone()
        {
            // Clones each child and hands the copies to the constructor, which attaches them to
            // the new node as their parent.
            return (object)new AAdditionalGroupAlternative((TPipe)this.CloneNode((Node)this._pipe_), (IList)this.CloneList(this._definition_part_));
        }

        /// <summary>
        /// Double dispatch: the switch must be an Analysis, otherwise the cast throws
        /// InvalidCastException.
        /// </summary>
        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseAAdditionalGroupAlternative(this);
        }

        public TPipe GetPipe()
        {
            return this._pipe_;
        }

        /// <summary>
        /// The old pipe is released first. The new node is then removed from its previous parent
        /// through that parent's RemoveChild, and only then linked here, so it is not left listed
        /// under two parents.
        /// </summary>
        public void SetPipe(TPipe node)
        {
            if (this._pipe_ != null)
                this._pipe_.Parent((Node)null);
            if (node != null)
            {
                if (node.Parent() != null)
                    node.Parent().RemoveChild((Node)node);
                node.Parent((Node)this);
            }
            this._pipe_ = node;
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
            return this.ToString((Node)this._pipe_) + this.ToString((IList)this._definition_part_);
        }

        internal override void RemoveChild(Node child)
        {
            // Only drops the reference and leaves the child's parent link alone; setters call this
            // on the old parent just before they reassign that link themselves.
            if (this._pipe_ == (object)child)
            {
                this._pipe_ = (TPipe)null;
            }
            else
            {
                if (!this._definition_part_.Contains((object)child))
                    return;
                this._definition_part_.Remove((object)child);
            }
        }

        internal override void ReplaceChild(Node oldChild, Node newChild)
        {
            if (this._pipe_ == (object)oldChild)
            {
                this.SetPipe((TPipe)newChild);
            }
            else
            {
                // A non-null newChild overwrites the slot, so the part keeps its position. A null
                // newChild removes the slot, so later parts shift down by one; for example,
                // replacing index 1 of three parts with null leaves two.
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
        }

        private class DefinitionPart_Cast : Cast
        {
            private AAdditionalGroupAlternative obj;

            internal DefinitionPart_Cast(AAdditionalGroupAlternative obj)
            {
                this.obj = obj;
            }

            /// <summary>
            /// A part owned by another node is first removed there and then reparented here. A part
            /// already owned by this node passes both checks untouched and is returned as is.
            /// </summary>
            public object Cast(object o)
            {
                PDefinitionPart pdefinitionPart = (PDefinitionPart)o;
                if (pdefinitionPart.Parent() != null && pdefinitionPart.Parent() != (object)this.obj)
                    pdefinitionPart.Parent().RemoveChild((Node)pdefinitionPart);
                if (pdefinitionPart.Parent() == null || pdefinitionPart.Parent() != (object)this.obj)
                    pdefinitionPart.Parent((Node)this.obj);
                return (object)pdefinitionPart;
            }

            /// <summary>
            /// Reverse of Cast: the part is returned with its parent link cleared.
            /// </summary>
            public object UnCast(object o)
            {
                PDefinitionPart pdefinitionPart = (PDefinitionPart)o;
                pdefinitionPart.Parent((Node)null);
                return (object)pdefinitionPart;
            }
        }
    }
}
