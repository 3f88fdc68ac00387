/*
 * List-term node with a specifier node, an identifier token and a tail identifier token, each
 * parented to this node by its setter. ToString and Clone visit them in the order specifier, id,
 * tail.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class ASimpleListTerm : PListTerm
	{
		private PSpecifier _specifier_;
		private TId _id_;
		private TId _simple_term_tail_;
		
		public ASimpleListTerm()
		{
		}
		
		/// <summary>
		/// Any argument may be null. The setters run in order, so a token passed as both id and
		/// tail ends up only as the tail.
		/// </summary>
		public ASimpleListTerm(PSpecifier _specifier_, TId _id_, TId _simple_term_tail_)
		{
			SetSpecifier(_specifier_);
			SetId(_id_);
			SetSimpleTermTail(_simple_term_tail_);
		}
		
		override public object Clone()
		{
			return new ASimpleListTerm((PSpecifier) CloneNode(this._specifier_), (TId) CloneNode(this._id_), (TId) CloneNode(this._simple_term_tail_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseASimpleListTerm(this);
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
		
		public TId GetSimpleTermTail()
		{
			return _simple_term_tail_;
		}
		
		/// <summary>
		/// If the token is currently this node's id, RemoveChild clears the id slot before the tail
		/// takes it.
		/// </summary>
		public void SetSimpleTermTail(TId node)
		{
			if (_simple_term_tail_ != null)
			{
				_simple_term_tail_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_simple_term_tail_ = node;
		}
		
		override public string ToString()
		{
			return ToString((Node) _specifier_) + ToString((Node) _id_) + ToString((Node) _simple_term_tail_);
		}
		
		/// <summary>
		/// Slots are tested in the order specifier, id, tail, and only the first match is cleared.
		/// The child's parent link is not reset here.
		/// </summary>
		internal override void RemoveChild(Node child)
		{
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
			
			if (_simple_term_tail_ == child)
			{
				_simple_term_tail_ = null;
				return ;
			}
			
		}
		
		/// <summary>
		/// Each branch delegates to the matching setter, which handles the parent links. A null
		/// newChild empties the slot, and a wrong type throws at the cast.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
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
			
			if (_simple_term_tail_ == oldChild)
			{
				SetSimpleTermTail((TId) newChild);
				return ;
			}
			
		}
	}
}
