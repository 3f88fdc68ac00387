/*
 * Represents a character range as two PChar children, left and right. Each is set through a setter
 * that moves the node here from any previous owner.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class AIntervalSet : PSet
	{
		private PChar _left_;
		private PChar _right_;
		
		public AIntervalSet()
		{
		}
		
		public AIntervalSet(PChar _left_, PChar _right_)
		{
			SetLeft(_left_);
			SetRight(_right_);
		}
		
		override public object Clone()
		{
			return new AIntervalSet((PChar) CloneNode(this._left_), (PChar) CloneNode(this._right_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseAIntervalSet(this);
		}
		
		public PChar GetLeft()
		{
			return _left_;
		}
		
		public void SetLeft(PChar node)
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
		
		public PChar GetRight()
		{
			return _right_;
		}
		
		/// <summary>
		/// Passing the node already used as left makes it the right bound only. Its parent is this
		/// node, so RemoveChild clears _left_ before the node is stored in _right_.
		/// </summary>
		public void SetRight(PChar node)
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
		
		/// <summary>
		/// Joins the left and right text with no separator.
		/// </summary>
		override public string ToString()
		{
			return ToString((Node) _left_) + ToString((Node) _right_);
		}
		
		internal override void RemoveChild(Node child)
		{
			if (_left_ == child)
			{
				_left_ = null;
				return ;
			}
			
			if (_right_ == child)
			{
				_right_ = null;
				return ;
			}
			
		}
		
		/// <summary>
		/// Left is checked first. Replacing a bound with null empties it.
		/// </summary>
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_left_ == oldChild)
			{
				SetLeft((PChar) newChild);
				return ;
			}
			
			if (_right_ == oldChild)
			{
				SetRight((PChar) newChild);
				return ;
			}
			
		}
	}
}
