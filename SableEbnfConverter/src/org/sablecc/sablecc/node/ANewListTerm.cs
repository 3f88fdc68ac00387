/*
 * Syntax-tree node that holds one production name and an ordered list of term parameters, and
 * keeps each child's parent link pointing back at itself. The setter, the list's cast helper and
 * RemoveChild work together: a child being attached is first taken out of its previous parent's
 * slot or list through that parent's RemoveChild, and only then adopted here. Apply hands the node
 * to the analysis visitor, Clone deep-copies the name and every parameter, and ToString
 * concatenates their text.
 */
using org.sablecc.sablecc.analysis;

namespace org.sablecc.sablecc.node
{
	public sealed class ANewListTerm : PListTerm
	{
		private PProdName _prod_name_;
		private TypedList _params_;
		
		public ANewListTerm()
		{
			this._params_ = new TypedList(new Params_Cast(this));
		}
		
		/// <summary>
		/// The name is attached before the list exists. This is harmless because SetProdName
		/// touches only _prod_name_. The caller's list is only read by AddAll and is not kept.
		/// </summary>
		public ANewListTerm(PProdName _prod_name_, System.Collections.IList _params_)
		{
			SetProdName(_prod_name_);
			this._params_ = new TypedList(new Params_Cast(this));
			this._params_.AddAll((System.Collections.ICollection) _params_);
		}
		
		override public object Clone()
		{
			return new ANewListTerm((PProdName) CloneNode(this._prod_name_), (System.Collections.IList) CloneList(this._params_));
		}
		
		override public void Apply(Switch sw)
		{
			((Analysis) sw).CaseANewListTerm(this);
		}
		
		public PProdName GetProdName()
		{
			return _prod_name_;
		}
		
		/// <summary>
		/// Passing null just detaches the current name. Passing the name already held also works:
		/// it is orphaned first and then reattached to this node.
		/// </summary>
		public void SetProdName(PProdName node)
		{
			if (_prod_name_ != null)
			{
				_prod_name_.Parent(null);
			}
			
			if (node != null)
			{
				if (node.Parent() != null)
				{
					node.Parent().RemoveChild(node);
				}
				
				node.Parent(this);
			}
			
			_prod_name_ = node;
		}
		
		public System.Collections.IList GetParams()
		{
			return _params_;
		}
		
		override public string ToString()
		{
			return ToString((Node) _prod_name_) + ToString((System.Collections.IList) _params_);
		}
		
		/// <summary>
		/// Only the reference is dropped here. The child's parent link is left alone, because the
		/// caller, typically another node's setter, reassigns it right after.
		/// </summary>
		internal override void RemoveChild(Node child)
		{
			if (_prod_name_ == child)
			{
				_prod_name_ = null;
				return ;
			}
			
			if (_params_.Contains(child))
			{
				_params_.Remove(child);
				return ;
			}
			
		}
		
		internal override void ReplaceChild(Node oldChild, Node newChild)
		{
			if (_prod_name_ == oldChild)
			{
				SetProdName((PProdName) newChild);
				return ;
			}
			
			for (int i = 0; i < _params_.Count; i++)
			{
				Node o = (Node) _params_[i];
				if (o == oldChild)
				{
					if (newChild != null)
					{
						_params_[i] = newChild;
						oldChild.Parent(null);
						return ;
					}
					
					_params_.RemoveAt(i);
					oldChild.Parent(null);
					return ;
				}
				
			}
			
		}
		
		private class Params_Cast : Cast
		{
			ANewListTerm obj;
			
			internal Params_Cast(ANewListTerm obj)
			{
				this.obj = obj;
			}
			
			/// <summary>
			/// Throws InvalidCastException if the element is not a PTerm. An element already
			/// parented to this node skips both the removal and the reassignment.
			/// </summary>
			public object Cast(object o)
			{
				PTerm node = (PTerm) o;
				
				if ((node.Parent() != null) && (!(node.Parent() == obj)))
					node.Parent().RemoveChild(node);
				
				if ((node.Parent() == null) || (node.Parent() != obj))
					node.Parent(obj);
				
				return node;
			}
			
			public object UnCast(object o)
			{
				PTerm node = (PTerm) o;
				node.Parent(null);
				return node;
			}
		}
	}
}
