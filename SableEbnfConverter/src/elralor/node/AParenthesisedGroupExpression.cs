/*
 * Syntax tree node for a group written between a TLpar and a TRpar token, holding a default
 * alternative and a list of additional alternatives. Setters and the list's cast hook keep each
 * child's parent set to this node, detaching children from any earlier parent first. RemoveChild
 * and ReplaceChild match children by reference in source order and are what other nodes' setters
 * use to take a child away. ToString concatenates the children's text in source order.
 */
using elralor.analysis;
using System;
using System.Collections;

namespace elralor.node
{
    public sealed class AParenthesisedGroupExpression : PGroupExpression
    {
        private TLpar _lpar_;
        private PDefaultGroupAlternative _default_group_alternative_;
        /// <summary>
        /// Additional alternatives in source order; the bound cast hook parents each added entry to
        /// this node.
        /// </summary>
        private TypedList _additional_group_alternative_;
        private TRpar _rpar_;

        /// <summary>
        /// The list is built even for an empty node, because the getter, RemoveChild and
        /// ReplaceChild use it without null checks.
        /// </summary>
        public AParenthesisedGroupExpression()
        {
            this._additional_group_alternative_ = new TypedList((Cast)(new AParenthesisedGroupExpression.AdditionalGroupAlternative_Cast(this)));
        }

        public AParenthesisedGroupExpression(
            TLpar _lpar_,
            PDefaultGroupAlternative _default_group_alternative_,
            IList _additional_group_alternative_,
            TRpar _rpar_)
        {
            // Children are attached in source order through the setters, so arguments that already
            // had a parent are taken from it.
            this.SetLpar(_lpar_);
            this.SetDefaultGroupAlternative(_default_group_alternative_);
            this._additional_group_alternative_ = new TypedList((Cast)(new AParenthesisedGroupExpression.AdditionalGroupAlternative_Cast(this)));
            this._additional_group_alternative_.Clear();
            this._additional_group_alternative_.AddAll(_additional_group_alternative_);
            this.SetRpar(_rpar_);
        }

        public override object Clone()
        {
            // Each child is cloned, and the constructor makes the new node the parent of every
            // copy.
            return (object)new AParenthesisedGroupExpression((TLpar)this.CloneNode((Node)this._lpar_), (PDefaultGroupAlternative)this.CloneNode((Node)this._default_group_alternative_), (IList)this.CloneList(this._additional_group_alternative_), (TRpar)this.CloneNode((Node)this._rpar_));
        }

        /// <summary>
        /// Double dispatch to the Analysis case for this type; a Switch of any other kind makes the
        /// cast throw InvalidCastException.
        /// </summary>
        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseAParenthesisedGroupExpression(this);
        }

        public TLpar GetLpar()
        {
            return this._lpar_;
        }

        /// <summary>
        /// Releases the current TLpar, removes the new one from its old parent through that
        /// parent's RemoveChild, and only then adopts it. For example, moving a token from node B
        /// nulls B's field before this node takes it.
        /// </summary>
        public void SetLpar(TLpar node)
        {
            if (this._lpar_ != null)
                this._lpar_.Parent((Node)null);
            if (node != null)
            {
                if (node.Parent() != null)
                    node.Parent().RemoveChild((Node)node);
                node.Parent((Node)this);
            }
            this._lpar_ = node;
        }

        public PDefaultGroupAlternative GetDefaultGroupAlternative()
        {
            return this._default_group_alternative_;
        }

        /// <summary>
        /// Uses the same release, detach and adopt order as SetLpar, for the default alternative.
        /// </summary>
        public void SetDefaultGroupAlternative(PDefaultGroupAlternative node)
        {
            if (this._default_group_alternative_ != null)
                this._default_group_alternative_.Parent((Node)null);
            if (node != null)
            {
                if (node.Parent() != null)
                    node.Parent().RemoveChild((Node)node);
                node.Parent((Node)this);
            }
            this._default_group_alternative_ = node;
        }

        public IList GetAdditionalGroupAlternative()
        {
            return (IList)this._additional_group_alternative_;
        }

        /// <summary>
        /// Refills the existing list in place, so a reference obtained from
        /// GetAdditionalGroupAlternative stays valid and shows the new entries.
        /// </summary>
        public void setAdditionalGroupAlternative(IList list)
        {
            this._additional_group_alternative_.Clear();
            this._additional_group_alternative_.AddAll(list);
        }

        public TRpar GetRpar()
        {
            return this._rpar_;
        }

        public void SetRpar(TRpar node)
        {
            if (this._rpar_ != null)
                this._rpar_.Parent((Node)null);
            if (node != null)
            {
                if (node.Parent() != null)
                    node.Parent().RemoveChild((Node)node);
                node.Parent((Node)this);
            }
            this._rpar_ = node;
        }

        public override string ToString()
        {
            return this.ToString((Node)this._lpar_) + this.ToString((Node)this._default_group_alternative_) + this.ToString((IList)this._additional_group_alternative_) + this.ToString((Node)this._rpar_);
        }

        /// <summary>
        /// Checks fields in source order and returns on the first match. It only clears the
        /// reference; the child's parent link is set by whoever calls this, usually a setter on the
        /// child's new parent.
        /// </summary>
        internal override void RemoveChild(Node child)
        {
            if (this._lpar_ == (object)child)
            {
                this._lpar_ = (TLpar)null;
            }
            else
            {
                if (this._default_group_alternative_ == (object)child)
                {
                    this._default_group_alternative_ = (PDefaultGroupAlternative)null;
                    return;
                }
                if (this._additional_group_alternative_.Contains((object)child))
                {
                    this._additional_group_alternative_.Remove((object)child);
                    return;
                }
                if (this._rpar_ == (object)child)
                    this._rpar_ = (TRpar)null;
            }
        }

        internal override void ReplaceChild(Node oldChild, Node newChild)
        {
            if (this._lpar_ == (object)oldChild)
            {
                this.SetLpar((TLpar)newChild);
            }
            else
            {
                // Single children are replaced through their setter, which clears the old child's
                // parent and adopts the new child.
                if (this._default_group_alternative_ == (object)oldChild)
                {
                    this.SetDefaultGroupAlternative((PDefaultGroupAlternative)newChild);
                    return;
                }
                // For list entries, a non-null replacement keeps the index, while null deletes the
                // entry and later alternatives move up one place.
                for (int index = 0; index < this._additional_group_alternative_.Count; ++index)
                {
                    if (this._additional_group_alternative_[index] == (object)oldChild)
                    {
                        if (newChild != null)
                        {
                            this._additional_group_alternative_[index] = (object)newChild;
                            oldChild.Parent((Node)null);
                            break;
                        }
                        this._additional_group_alternative_.RemoveAt(index);
                        oldChild.Parent((Node)null);
                        break;
                    }
                }
                // Also reached after the list loop, so the closing token is compared whenever
                // neither earlier field matched.
                if (this._rpar_ != (object)oldChild)
                    return;
                this.SetRpar((TRpar)newChild);
            }
        }

        private class AdditionalGroupAlternative_Cast : Cast
        {
            private AParenthesisedGroupExpression obj;

            internal AdditionalGroupAlternative_Cast(AParenthesisedGroupExpression obj)
            {
                this.obj = obj;
            }

            public object Cast(object o)
            {
                // An alternative owned by another node is removed there first and then parented
                // here; one already owned by this node passes through unchanged.
                PAdditionalGroupAlternative groupAlternative = (PAdditionalGroupAlternative)o;
                if (groupAlternative.Parent() != null && groupAlternative.Parent() != (object)this.obj)
                    groupAlternative.Parent().RemoveChild((Node)groupAlternative);
                if (groupAlternative.Parent() == null || groupAlternative.Parent() != (object)this.obj)
                    groupAlternative.Parent((Node)this.obj);
                return (object)groupAlternative;
            }

            public object UnCast(object o)
            {
                // Reverse of Cast: returns the alternative with its parent cleared.
                PAdditionalGroupAlternative groupAlternative = (PAdditionalGroupAlternative)o;
                groupAlternative.Parent((Node)null);
                return (object)groupAlternative;
            }
        }
    }
}
