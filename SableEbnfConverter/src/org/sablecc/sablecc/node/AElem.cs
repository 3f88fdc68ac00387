/*
 * Represents an element with four optional children, a TId name, a PSpecifier, a TId id and a
 * PUnOp, each parented to this node. Every child is set through its own setter, which detaches it
 * from its previous owner first. RemoveChild and ReplaceChild search the fields in a fixed order.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class AElem : PElem
	{
		private TId _elem_name_;
		private PSpecifier _specifier_;
		private TId _id_;
		private PUnOp _un_op_;
		
		public AElem()
		{
		}
		
		/// <summary>
		/// Any argument may be null, in which case the matching field stays null.
		/// </summary>
		public AElem(TId _elem_name_, PSpecifier _specifier_, TId _id_, PUnOp _un_op_)
		{
			SetElemName(_elem_name_);
			SetSpecifier(_specifier_);
			SetId(_id_);
			SetUnOp(_un_op_);
		}
		
		override public object Clone()
		{
			return new AElem((TId) CloneNode(this._elem_name_), (PSpecifier) CloneNode(this._specifier_), (TId) CloneNode(this._id_), (PUnOp) CloneNode(this._un_op_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAElem(this);
		}
		
		public TId GetElemName()
		{
			return _elem_name_;
		}
		
		public void SetElemName(TId node)
		{
			if (_elem_name_ != null)
			{
				_elem_name_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_elem_name_ = node;
		}
		
		public PSpecifier GetSpecifier()
		{
			return _specifier_;
		}
		
		public void SetSpecifier(PSpecifier node)
		{
			if (_specifier_ != null)
			{
				_specifier_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_specifier_ = node;
		}
		
		public TId GetId()
		{
			return _id_;
		}
		
		/// <summary>
		/// SetElemName and SetId both take a TId, so one token passed to both ends up in _id_
		/// alone. The second call finds this node as the token's parent, and its RemoveChild clears
		/// _elem_name_ first.
		/// </summary>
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
		
		/// <summary>
		/// Concatenates the children in the order name, specifier, id, unary operator.
		/// </summary>
		override public string ToString()
		{
			return ToString((Node) _elem_name_) + ToString((Node) _specifier_) + ToString((Node) _id_) + ToString((Node) _un_op_);
		}
		
		internal override void RemoveChild(Node child)
		{
			if (_elem_name_ == child)
			{
				_elem_name_ = null;
				return ;
			}
			
			if (_specifier_ == child)
			{
				_specifier_ = null;
				return ;
			}
			
			if (_id_ == child)
			{
				_id_ = null;
				return ;
			}
			
			if (_un_op_ == child)
			{
				_un_op_ = null;
				return ;
			}
			
		}
		
		/// <summary>
		/// Fields are tested in the same order as in RemoveChild and the first match wins. The
		/// replacement then goes through that field's setter and must match its type.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_elem_name_ == oldChild)
			{
				SetElemName((TId) newChild);
				return ;
			}
			
			if (_specifier_ == oldChild)
			{
				SetSpecifier((PSpecifier) newChild);
				return ;
			}
			
			if (_id_ == oldChild)
			{
				SetId((TId) newChild);
				return ;
			}
			
			if (_un_op_ == oldChild)
			{
				SetUnOp((PUnOp) newChild);
				return ;
			}
			
		}
	}
}
