/*
 * Pairs a TId name with a PRegExp body as one helper definition node, and routes both through
 * setters that keep their parent links pointing here.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class AHelperDef : PHelperDef
	{
		private TId _id_;
		private PRegExp _reg_exp_;
		
		public AHelperDef()
		{
		}
		
		public AHelperDef(TId _id_, PRegExp _reg_exp_)
		{
			SetId(_id_);
			SetRegExp(_reg_exp_);
		}
		
		override public object Clone()
		{
			return new AHelperDef((TId) CloneNode(this._id_), (PRegExp) CloneNode(this._reg_exp_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAHelperDef(this);
		}
		
		public TId GetId()
		{
			return _id_;
		}
		
		public void SetId(TId node)
		{
			if (_id_ != null)
			{
				_id_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_id_ = node;
		}
		
		public PRegExp GetRegExp()
		{
			return _reg_exp_;
		}
		
		/// <summary>
		/// Follows the same order as SetId: release the old body, remove the new one from its
		/// current owner, then adopt it. Skipping the removal would leave the body held by two
		/// nodes.
		/// </summary>
		public void SetRegExp(PRegExp node)
		{
			if (_reg_exp_ != null)
			{
				_reg_exp_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_reg_exp_ = node;
		}
		
		override public string ToString()
		{
			return ToString((Node) _id_) + ToString((Node) _reg_exp_);
		}
		
		/// <summary>
		/// Only the first matching field is cleared, and the child's parent link is left for the
		/// caller to reset.
		/// </summary>
		internal override void RemoveChild(Node child)
		{
			if (_id_ == child)
			{
				_id_ = null;
				return ;
			}
			
			if (_reg_exp_ == child)
			{
				_reg_exp_ = null;
				return ;
			}
			
		}
		
		/// <summary>
		/// A null newChild empties whichever field matched.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_id_ == oldChild)
			{
				SetId((TId) newChild);
				return ;
			}
			
			if (_reg_exp_ == oldChild)
			{
				SetRegExp((PRegExp) newChild);
				return ;
			}
			
		}
	}
}
