/*
 * Root of a parse tree, holding the grammar subtree and the closing EOF token. Its setters keep
 * Parent links consistent: they detach the old child, take the new one away from any earlier
 * parent, then attach it here.
 */
using Ebnf.analysis;

namespace Ebnf.node
{
    public sealed class Start : Node
    {
        private PGrammar _base_;
        private EOF _eof_;

        public Start()
        {
        }

        public Start(PGrammar _base_, EOF _eof_)
        {
            this.SetPGrammar(_base_);
            this.SetEOF(_eof_);
        }

        public override object Clone()
        {
            // Both children are deep-copied, and the constructor's setters make the copies
            // children of the new root.
            return (object)new Start((PGrammar)this.CloneNode((Node)this._base_), (EOF)this.CloneNode((Node)this._eof_));
        }

        public override void Apply(Switch sw)
        {
            ((Analysis)sw).CaseStart(this);
        }

        public PGrammar GetPGrammar()
        {
            return this._base_;
        }

        public void SetPGrammar(PGrammar node)
        {
            if (this._base_ != null)
                this._base_.Parent((Node)null);
            if (node != null)
            {
                // A node already in a tree is first removed from its old parent, so it never sits
                // under two parents.
                if (node.Parent() != null)
                    node.Parent().RemoveChild((Node)node);
                node.Parent((Node)this);
            }
            this._base_ = node;
        }

        public EOF GetEOF()
        {
            return this._eof_;
        }

        public void SetEOF(EOF node)
        {
            if (this._eof_ != null)
                this._eof_.Parent((Node)null);
            if (node != null)
            {
                if (node.Parent() != null)
                    node.Parent().RemoveChild((Node)node);
                node.Parent((Node)this);
            }
            this._eof_ = node;
        }

        /// <summary>
        /// Clears only the field. The caller, such as a setter on the new parent, resets the
        /// child's Parent link.
        /// </summary>
        internal override void RemoveChild(Node child)
        {
            if (this._base_ == (object)child)
            {
                this._base_ = (PGrammar)null;
            }
            else
            {
                if (this._eof_ != (object)child)
                    return;
                this._eof_ = (EOF)null;
            }
        }

        /// <summary>
        /// Goes through the setters, so the old child is detached and the new one attached. A null
        /// newChild empties the field.
        /// </summary>
        internal override void ReplaceChild(Node oldChild, Node newChild)
        {
            if (this._base_ == (object)oldChild)
            {
                this.SetPGrammar((PGrammar)newChild);
            }
            else
            {
                if (this._eof_ != (object)oldChild)
                    return;
                this.SetEOF((EOF)newChild);
            }
        }

        public override string ToString()
        {
            return this.ToString((Node)this._base_) + this.ToString((Node)this._eof_);
        }
    }
}
