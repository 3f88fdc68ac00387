/*
 * Pairs a basic element with an optional unary operator. The setters keep each child's Parent link
 * in step with its field. ToString prints the basic element's text before the operator's, and
 * RemoveChild and ReplaceChild check the basic element first.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class AUnExp : PUnExp
	{
		private PBasic _basic_;
		private PUnOp _un_op_;
		
		public AUnExp()
		{
		}
		
		public AUnExp(PBasic _basic_, PUnOp _un_op_)
		{
			SetBasic(_basic_);
			SetUnOp(_un_op_);
		}
		
		override public object Clone()
		{
			// Both children are copied through CloneNode, so an operator that is missing stays
			// missing in the clone.
			return new AUnExp((PBasic) CloneNode(this._basic_), (PUnOp) CloneNode(this._un_op_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAUnExp(this);
		}
		
		public PBasic GetBasic()
		{
			return _basic_;
		}
		
		public void SetBasic(PBasic node)
		{
			if (_basic_ != null)
			{
				_basic_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_basic_ = node;
		}
		
		public PUnOp GetUnOp()
		{
			return _un_op_;
		}
		
		public void SetUnOp(PUnOp node)
		{
			if (_un_op_ != null)
			{
				_un_op_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_un_op_ = node;
		}
		
		override public string ToString()
		{
			// With no operator, the result is the basic element's text alone.
			return ToString((Node) _basic_) + ToString((Node) _un_op_);
		}
		
		internal override void RemoveChild(Node child)
		{
			if (_basic_ == child)
			{
				_basic_ = null;
				return ;
			}
			
			if (_un_op_ == child)
			{
				_un_op_ = null;
				return ;
			}
			
		}
		
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_basic_ == oldChild)
			{
				SetBasic((PBasic) newChild);
				return ;
			}
			
			// If oldChild is neither child, nothing changes. A null newChild empties the operator
			// field.
			if (_un_op_ == oldChild)
			{
				SetUnOp((PUnOp) newChild);
				return ;
			}
			
		}
	}
}
