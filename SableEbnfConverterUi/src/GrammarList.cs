/*
 * An abstract, bindable view of a grammar's elements, wrapped as `NamedModelElement`. Subclasses
 * choose the elements through `GrammarElements`, and `ElementList` wraps them, reusing one wrapper
 * per source element. The grammar's `ElementListUpdated` and `Validated` events are relayed as
 * `PropertyChanged` for `ElementList` and `LastValidationResult`, so bindings re-read them.
 * `DummyGrammarList` supplies an empty instance with no grammar.
 */
using SableEbnfConverter.SableModel;
using System;
using System.Collections;
using System.Collections.Generic;

namespace SableEbnfConverterUi
{
    public abstract class GrammarList : System.ComponentModel.INotifyPropertyChanged
    {
        #region PropertyChanged
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion

        /// <summary>
        /// Keyed by source element, so repeated reads of `ElementList` return the same wrapper
        /// objects. For example, two reads over the same three elements yield the same three
        /// instances, and only newly added elements get new wrappers.
        /// </summary>
        private Dictionary<object, NamedModelElement> objectCache =
            new Dictionary<object, NamedModelElement>();

        public GrammarList(SGrammar targetGrammar)
        {
            // With a null grammar nothing is subscribed and `_grammar` stays null, which is how
            // `DummyGrammarList` builds itself.
            if (targetGrammar == null) { return; }

            targetGrammar.Validated += new EventHandler(targetGrammar_Validated);
            targetGrammar.ElementListUpdated += new EventHandler(targetGrammar_ElementListUpdated);

            _grammar = targetGrammar;
        }

        protected SGrammar _grammar;

        internal abstract IEnumerable<SGrammarElement> GrammarElements
        {
            get;
        }

        public IEnumerable<NamedModelElement> ElementList
        {
            get
            {
                // A new list is built on each read, in the order `GrammarElements` yields.
                List<NamedModelElement> retList = new List<NamedModelElement>();
                NamedModelElement xElement;

                foreach (SGrammarElement _sourceElement in this.GrammarElements)
                {
                    if (objectCache.ContainsKey(_sourceElement))
                    {
                        retList.Add(objectCache[_sourceElement]);
                    }
                    else
                    {
                        xElement = new NamedModelElement(_sourceElement, _grammar);

                        retList.Add(xElement);
                        objectCache[_sourceElement] = xElement;
                    }
                }

                return retList;
            }
        }

        void targetGrammar_ElementListUpdated(object sender, EventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("ElementList"));
            }
        }

        public ValidateResult LastValidationResult
        {
            get
            {
                return _grammar.LastValidationResult;
            }
        }

        private void targetGrammar_Validated(object sender, EventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("LastValidationResult"));
            }
        }
    }

    /// <summary>
    /// Allows us to randomly bind stuff to this so we don't get crashes in the designer
    /// </summary>
    public class DummyGrammarList : GrammarList
    {
        public DummyGrammarList() : base(null)
        { }

        /// <summary>
        /// An empty array lets designer bindings enumerate `ElementList` without a grammar.
        /// </summary>
        internal override IEnumerable<SGrammarElement> GrammarElements
        {
            get
            {
                return new SGrammarElement[0];
            }
        }
    }
}
