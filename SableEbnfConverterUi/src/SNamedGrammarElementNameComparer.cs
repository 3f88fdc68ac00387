/*
 * Sorts named grammar elements by Name and, where names are equal, by ElementType, so same-named
 * elements of different kinds still compare in a fixed order.
 */
using System;
using System.Collections.Generic;
using SableEbnfConverter.SableModel;

namespace SableEbnfConverterUi
{
	class SNamedGrammarElementNameComparer : IComparer<SNamedGrammarElement>
	{
		#region IComparer<SNamedGrammarElement> Members

		public int Compare(SNamedGrammarElement x, SNamedGrammarElement y)
		{
			int res = x.Name.CompareTo(y.Name);
			if (res == 0)
				return x.ElementType.CompareTo(y.ElementType);
			return res;
		}

		#endregion
	}
}
