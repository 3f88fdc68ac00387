/*
 * Yields the grammar's Helpers as GrammarElements, so the GrammarList base works over helpers.
 */
using System.Collections.Generic;
using SableEbnfConverter.SableModel;

namespace SableEbnfConverterUi
{
	class HelperList : GrammarList
	{
		public HelperList(SGrammar targetGrammar)
			: base(targetGrammar)
		{
		}
		#region GrammarList Members

		internal override IEnumerable<SGrammarElement> GrammarElements
		{
			get { return _grammar.Helpers; }
		}

		#endregion
	}
}
