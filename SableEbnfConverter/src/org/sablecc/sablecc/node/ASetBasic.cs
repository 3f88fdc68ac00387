/*
 * Basic node that wraps one set node, which lets a set appear as a basic operand. The setter keeps
 * the set's parent link pointing here, and Clone copies the set.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class ASetBasic : PBasic
	{
		private PSet _set_;
		
		public ASetBasic()
		{
		}
		
		public ASetBasic(PSet _set_)
		{
			SetSet(_set_);
		}
		
		override public object Clone()
		{
			return new ASetBasic((PSet) CloneNode(this._set_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseASetBasic(this);
		}
		
		public PSet GetSet()
		{
			return _set_;
		}
		
		/// <summary>
		/// The old set is orphaned before the new set is taken from its former parent and adopted.
		/// Null leaves the node empty.
		/// </summary>
		public void SetSet(PSet node)
		{
			if (_set_ != null)
			{
				_set_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_set_ = node;
		}
		
		override public string ToString()
		{
			return ToString((Node) _set_);
		}
		
		internal override void RemoveChild(Node child)
		{
			if (_set_ == child)
			{
				_set_ = null;
				return ;
			}
			
		}
		
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_set_ == oldChild)
			{
				SetSet((PSet) newChild);
				return ;
			}
			
		}
	}
}
