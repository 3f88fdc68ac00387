/*
 * Supplies a GrammarList whose elements are the productions of the grammar passed in, handing that
 * grammar to the base constructor.
 */
using System.Collections.Generic;
using SableEbnfConverter.SableModel;
using System.Windows;

namespace SableEbnfConverterUi
{
    class ProdList : GrammarList
    {
        public ProdList( SGrammar targetGrammar )
            : base( targetGrammar )
        { }

        internal override IEnumerable<SGrammarElement> GrammarElements
        {
            get { return _grammar.Productions; }
        }
    }
}
