/*
 * One link in a sequence: a PRhsAtom followed by a TComma token. ARhs keeps these in its list
 * ahead of its final atom. The setters reparent their nodes, and ToString prints the atom and then
 * the comma.
 */
using Ebnf.analysis;

namespace Ebnf.node
{
	public sealed class ARhsConcat : PRhsConcat
	{
		private PRhsAtom _rhs_atom_;
		private TComma _comma_;
		public ARhsConcat()
		{
			// Constructor
		}
		public ARhsConcat(PRhsAtom _rhs_atom_, TComma _comma_)
		{
			// Constructor
			SetRhsAtom(_rhs_atom_);
			SetComma(_comma_);
		}
		
		override public object Clone()
		{
			return new ARhsConcat((PRhsAtom) CloneNode(this._rhs_atom_), (TComma) CloneNode(this._comma_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseARhsConcat(this);
		}
		
		public PRhsAtom GetRhsAtom()
		{
			return _rhs_atom_;
		}
		
		/// <summary>
		/// The old atom loses its parent. The new atom is detached from its former owner, which may
		/// be an ARhs's trailing slot or another concat, and then adopted.
		/// </summary>
		public void SetRhsAtom(PRhsAtom node)
		{
			if (_rhs_atom_ != null)
			{
				_rhs_atom_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_rhs_atom_ = node;
		}
		
		public TComma GetComma()
		{
			return _comma_;
		}
		
		/// <summary>
		/// Same detach-then-adopt order as SetRhsAtom. Null removes the comma token.
		/// </summary>
		public void SetComma(TComma node)
		{
			if (_comma_ != null)
			{
				_comma_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_comma_ = node;
		}
		
		override public string ToString()
		{
			return ToString((Node) _rhs_atom_) + ToString((Node) _comma_);
		}
		
		/// <summary>
		/// The atom is checked before the comma, and the first match is nulled. The child's parent
		/// is left for the caller to clear.
		/// </summary>
		internal override void RemoveChild(Node child)
		{
			if (_rhs_atom_ == child)
			{
				_rhs_atom_ = null;
				return ;
			}
			
			if (_comma_ == child)
			{
				_comma_ = null;
				return ;
			}
			
		}
		
		/// <summary>
		/// Routes a match to the typed setter, so a wrongly typed newChild throws
		/// InvalidCastException and null empties the slot.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_rhs_atom_ == oldChild)
			{
				SetRhsAtom((PRhsAtom) newChild);
				return ;
			}
			
			if (_comma_ == oldChild)
			{
				SetComma((TComma) newChild);
				return ;
			}
			
		}
	}
}
