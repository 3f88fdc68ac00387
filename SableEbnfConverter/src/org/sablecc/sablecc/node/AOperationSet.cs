/*
 * Set node built from a left basic operand, a binary operator and a right basic operand, each in
 * its own slot with a parent link back to this node. Every setter detaches the current occupant,
 * removes the new child from its former parent and then adopts it. ReplaceChild routes through
 * those setters so the parent links stay consistent. ToString and Clone both process the children
 * in the order left, operator, right.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class AOperationSet : PSet
	{
		private PBasic _left_;
		private PBinOp _bin_op_;
		private PBasic _right_;
		
		public AOperationSet()
		{
		}
		
		/// <summary>
		/// Any argument may be null, which leaves that slot empty. Each setter runs in turn, so the
		/// same node passed twice ends up only in the later slot.
		/// </summary>
		public AOperationSet(PBasic _left_, PBinOp _bin_op_, PBasic _right_)
		{
			SetLeft(_left_);
			SetBinOp(_bin_op_);
			SetRight(_right_);
		}
		
		override public object Clone()
		{
			return new AOperationSet((PBasic) CloneNode(this._left_), (PBinOp) CloneNode(this._bin_op_), (PBasic) CloneNode(this._right_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAOperationSet(this);
		}
		
		public PBasic GetLeft()
		{
			return _left_;
		}
		
		/// <summary>
		/// If the node currently sits in this node's right slot, RemoveChild clears that slot
		/// before the node becomes the left operand.
		/// </summary>
		public void SetLeft(PBasic node)
		{
			if (_left_ != null)
			{
				_left_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_left_ = node;
		}
		
		public PBinOp GetBinOp()
		{
			return _bin_op_;
		}
		
		public void SetBinOp(PBinOp node)
		{
			if (_bin_op_ != null)
			{
				_bin_op_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_bin_op_ = node;
		}
		
		public PBasic GetRight()
		{
			return _right_;
		}
		
		public void SetRight(PBasic node)
		{
			if (_right_ != null)
			{
				_right_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_right_ = node;
		}
		
		override public string ToString()
		{
			return ToString((Node) _left_) + ToString((Node) _bin_op_) + ToString((Node) _right_);
		}
		
		internal override void RemoveChild(Node child)
		{
			if (_left_ == child)
			{
				_left_ = null;
				return ;
			}
			
			if (_bin_op_ == child)
			{
				_bin_op_ = null;
				return ;
			}
			
			if (_right_ == child)
			{
				_right_ = null;
				return ;
			}
			
		}
		
		/// <summary>
		/// Slots are matched in the order left, operator, right. The casts throw
		/// InvalidCastException if newChild has the wrong type for the matched slot, and a null
		/// newChild empties the slot.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_left_ == oldChild)
			{
				SetLeft((PBasic) newChild);
				return ;
			}
			
			if (_bin_op_ == oldChild)
			{
				SetBinOp((PBinOp) newChild);
				return ;
			}
			
			if (_right_ == oldChild)
			{
				SetRight((PBasic) newChild);
				return ;
			}
			
		}
	}
}
