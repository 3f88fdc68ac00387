/*
 * Same shape as the helper list, but GrammarElements yields the grammar's Tokens instead of its
 * Helpers.
 */
using System.Collections.Generic;
using SableEbnfConverter.SableModel;

namespace SableEbnfConverterUi
{
	class TokenList : GrammarList
	{
		public TokenList(SGrammar targetGrammar)
			: base(targetGrammar)
		{
		}

		#region GrammarList Members

		internal override IEnumerable<SGrammarElement> GrammarElements
		{
			get { return _grammar.Tokens; }
		}

		#endregion
	}
}
