/*
 * Syntax tree node for a group written between a TLcbr and a TRcbr token, holding a default
 * alternative and any number of additional alternatives. Single children live in fields managed by
 * setters. The additional alternatives live in a typed list whose cast hook reparents each entry,
 * so every child's parent link points back at this node. RemoveChild and ReplaceChild search the
 * children in source order; ToString concatenates their text in the same order.
 */
using elralor.analysis;
using System;
using System.Collections;

namespace elralor.node
{
    public sealed class ABracketedGroupExpression : PGroupExpression
    {
        private TLcbr _lcbr_;
        private PDefaultGroupAlternative _default_group_alternative_;
        /// <summary>
        /// Additional alternatives in source order, each parented to this node by the bound cast
        /// hook.
        /// </summary>
        private TypedList _additional_group_alternative_;
        private TRcbr _rcbr_;

        /// <summary>
        /// The list is created even for an empty node, because the getter, RemoveChild and
        /// ReplaceChild use it without null checks.
        /// </summary>
        public ABracketedGroupExpression()
        {
            this._additional_group_alternative_ = new TypedList((Cast)(new ABracketedGroupExpression.AdditionalGroupAlternative_Cast(this)));
        }

        public ABracketedGroupExpression(
            TLcbr _lcbr_,
            PDefaultGroupAlternative _default_group_alternative_,
            IList _additional_group_alternative_,
            TRcbr _rcbr_)
        {
            // Children are attached in source order, and each setter first detaches its argument
            // from any previous parent.
            this.SetLcbr(_lcbr_);
            this.SetDefaultGroupAlternative(_default_group_alternative_);
            this._additional_group_alternative_ = new TypedList((Cast)(new ABracketedGroupExpression.AdditionalGroupAlternative_Cast(this)));
            this._additional_group_alternative_.Clear();
            this._additional_group_alternative_.AddAll(_additional_group_alternative_);
            this.SetRcbr(_rcbr_);
        }

        public override object Clone()
        {
            // Each child is cloned and passed to the constructor, which attaches the copies to the
            // new node.
            return (object)new ABracketedGroupExpression((TLcbr)this.CloneNode((Node)this._lcbr_), (PDefaultGroupAlternative)this.CloneNode((Node)this._default_group_alternative_), (IList)this.CloneList(this._additional_group_alternative_), (TRcbr)this.CloneNode((Node)this._rcbr_));
        }

        /// <summary>
        /// Dispatches to the Analysis case for this type; a Switch that is not an Analysis makes
        /// the cast throw InvalidCastException.
        /// </summary>
        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseABracketedGroupExpression(this);
        }

        public TLcbr GetLcbr()
        {
            return this._lcbr_;
        }

        /// <summary>
        /// Example: moving a TLcbr held by node A calls A.RemoveChild, which nulls A's field, then
        /// makes this node its parent. The token this node held before is left with no parent.
        /// </summary>
        public void SetLcbr(TLcbr node)
        {
            if (this._lcbr_ != null)
                this._lcbr_.Parent((Node)null);
            if (node != null)
            {
                if (node.Parent() != null)
                    node.Parent().RemoveChild((Node)node);
                node.Parent((Node)this);
            }
            this._lcbr_ = node;
        }

        public PDefaultGroupAlternative GetDefaultGroupAlternative()
        {
            return this._default_group_alternative_;
        }

        /// <summary>
        /// Same release, detach and adopt sequence as SetLcbr, applied to the default alternative.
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
        /// Refills the existing list rather than swapping it, so a list obtained earlier from
        /// GetAdditionalGroupAlternative sees the new content.
        /// </summary>
        public void setAdditionalGroupAlternative(IList list)
        {
            this._additional_group_alternative_.Clear();
            this._additional_group_alternative_.AddAll(list);
        }

        public TRcbr GetRcbr()
        {
            return this._rcbr_;
        }

        public void SetRcbr(TRcbr node)
        {
            if (this._rcbr_ != null)
                this._rcbr_.Parent((Node)null);
            if (node != null)
            {
                if (node.Parent() != null)
                    node.Parent().RemoveChild((Node)node);
                node.Parent((Node)this);
            }
            this._rcbr_ = node;
        }

        public override string ToString()
        {
            return this.ToString((Node)this._lcbr_) + this.ToString((Node)this._default_group_alternative_) + this.ToString((IList)this._additional_group_alternative_) + this.ToString((Node)this._rcbr_);
        }

        /// <summary>
        /// Fields are checked in source order and the first match wins. Only the reference is
        /// dropped; the caller, typically a setter on the child's new parent, sets the child's
        /// parent link.
        /// </summary>
        internal override void RemoveChild(Node child)
        {
            if (this._lcbr_ == (object)child)
            {
                this._lcbr_ = (TLcbr)null;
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
                if (this._rcbr_ == (object)child)
                    this._rcbr_ = (TRcbr)null;
            }
        }

        internal override void ReplaceChild(Node oldChild, Node newChild)
        {
            if (this._lcbr_ == (object)oldChild)
            {
                this.SetLcbr((TLcbr)newChild);
            }
            else
            {
                // Matches on single children go through their setter, which clears the old child's
                // parent and adopts the new one.
                if (this._default_group_alternative_ == (object)oldChild)
                {
                    this.SetDefaultGroupAlternative((PDefaultGroupAlternative)newChild);
                    return;
                }
                // In the list, a non-null replacement keeps the old position, while null removes
                // the entry and shifts later alternatives down.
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
                // The closing token is reached after the loop as well, so it is compared whenever
                // neither earlier field matched.
                if (this._rcbr_ != (object)oldChild)
                    return;
                this.SetRcbr((TRcbr)newChild);
            }
        }

        private class AdditionalGroupAlternative_Cast : Cast
        {
            private ABracketedGroupExpression obj;

            internal AdditionalGroupAlternative_Cast(ABracketedGroupExpression obj)
            {
                this.obj = obj;
            }

            public object Cast(object o)
            {
                // If another node owns the alternative, it is first removed there and then
                // parented here. One already owned by this node passes both checks and is returned
                // unchanged.
                PAdditionalGroupAlternative groupAlternative = (PAdditionalGroupAlternative)o;
                if (groupAlternative.Parent() != null && groupAlternative.Parent() != (object)this.obj)
                    groupAlternative.Parent().RemoveChild((Node)groupAlternative);
                if (groupAlternative.Parent() == null || groupAlternative.Parent() != (object)this.obj)
                    groupAlternative.Parent((Node)this.obj);
                return (object)groupAlternative;
            }

            public object UnCast(object o)
            {
                // Reverse of Cast: the alternative comes back with no parent.
                PAdditionalGroupAlternative groupAlternative = (PAdditionalGroupAlternative)o;
                groupAlternative.Parent((Node)null);
                return (object)groupAlternative;
            }
        }
    }
}
