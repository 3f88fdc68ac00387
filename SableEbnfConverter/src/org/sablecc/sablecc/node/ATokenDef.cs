/*
 * Holds a token definition with five optional children: a state list, an identifier, a regular
 * expression, a slash and a look-ahead regular expression. Each setter unlinks the old child,
 * pulls the new one out of its previous parent and links it here. RemoveChild and ReplaceChild
 * test the fields in that order and stop at the first match. ToString concatenates the children's
 * texts in the same order, and absent children add nothing.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class ATokenDef : PTokenDef
	{
		private PStateList _state_list_;
		private TId _id_;
		private PRegExp _reg_exp_;
		private TSlash _slash_;
		private PRegExp _look_ahead_;
		
		public ATokenDef()
		{
		}
		
		public ATokenDef(PStateList _state_list_, TId _id_, PRegExp _reg_exp_, TSlash _slash_, PRegExp _look_ahead_)
		{
			// The setters run in field order. If one PRegExp object were passed both as the
			// regular expression and as the look-ahead, SetLookAhead would see this node as its
			// parent and call RemoveChild. That clears _reg_exp_, so the node ends up only in
			// _look_ahead_.
			SetStateList(_state_list_);
			SetId(_id_);
			SetRegExp(_reg_exp_);
			SetSlash(_slash_);
			SetLookAhead(_look_ahead_);
		}
		
		override public object Clone()
		{
			// Each child is deep-copied through CloneNode, and a null child stays null. The new
			// instance's constructor links the copies to itself, so the original tree is left as
			// it was.
			return new ATokenDef((PStateList) CloneNode(this._state_list_), (TId) CloneNode(this._id_), (PRegExp) CloneNode(this._reg_exp_), (TSlash) CloneNode(this._slash_), (PRegExp) CloneNode(this._look_ahead_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseATokenDef(this);
		}
		
		public PStateList GetStateList()
		{
			return _state_list_;
		}
		
		public void SetStateList(PStateList node)
		{
			if (_state_list_ != null)
			{
				_state_list_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_state_list_ = node;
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
		
		public TSlash GetSlash()
		{
			return _slash_;
		}
		
		public void SetSlash(TSlash node)
		{
			if (_slash_ != null)
			{
				_slash_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_slash_ = node;
		}
		
		public PRegExp GetLookAhead()
		{
			return _look_ahead_;
		}
		
		public void SetLookAhead(PRegExp node)
		{
			if (_look_ahead_ != null)
			{
				_look_ahead_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_look_ahead_ = node;
		}
		
		override public string ToString()
		{
			return ToString((Node) _state_list_) + ToString((Node) _id_) + ToString((Node) _reg_exp_) + ToString((Node) _slash_) + ToString((Node) _look_ahead_);
		}
		
		/// <summary>
		/// Only the field is cleared here. The child's Parent link is left to the caller; the
		/// setters, for example, relink the node right after this call.
		/// </summary>
		internal override void RemoveChild(Node child)
		{
			if (_state_list_ == child)
			{
				_state_list_ = null;
				return ;
			}
			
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
			
			if (_slash_ == child)
			{
				_slash_ = null;
				return ;
			}
			
			if (_look_ahead_ == child)
			{
				_look_ahead_ = null;
				return ;
			}
			
		}
		
		/// <summary>
		/// Going through the setters means newChild is detached from its old parent and oldChild's
		/// link is cleared. A null newChild empties the matching field.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_state_list_ == oldChild)
			{
				SetStateList((PStateList) newChild);
				return ;
			}
			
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
			
			if (_slash_ == oldChild)
			{
				SetSlash((TSlash) newChild);
				return ;
			}
			
			if (_look_ahead_ == oldChild)
			{
				SetLookAhead((PRegExp) newChild);
				return ;
			}
			
		}
	}
}
