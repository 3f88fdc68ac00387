/*
 * Lists validation results and lets the user jump to the grammar element each one belongs to. The
 * constructor wraps each result in an `ErrorListItem` and binds the list to `lstIssues`. It finds
 * each result's owner by searching the `LastValidationResult` trees of the grammar's helpers, then
 * tokens, then `SProd` productions. Double-clicking an item that has an owner closes this dialog
 * and opens an `ElementViewer` on that element.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using SableEbnfConverter.SableModel;

namespace SableEbnfConverterUi
{
    /// <summary>
    /// Interaction logic for DlgErrorList.xaml
    /// </summary>
    public partial class DlgErrorList : Window
    {
        private SGrammar _grammar = null;

        /// <summary>
        /// One row of the issue list: `TargetName` is shown to the user, and `TargetElem` is what a
        /// double-click opens.
        /// </summary>
        private class ErrorListItem
        {
            public ValidateResult Result { get; set; }

            public string TargetName { get; set; }

            public SNamedGrammarElement TargetElem { get; set; }
        }

        private List<ErrorListItem> _listItems = null;

        public DlgErrorList(IList<ValidateResult> targetList, SGrammar grammar)
        {
            InitializeComponent();

            _grammar = grammar;
            _listItems = new List<ErrorListItem>();

            SNamedGrammarElement xElement = null;
            ErrorListItem xItem = null;

            foreach (ValidateResult xResult in targetList)
            {
                xItem = new ErrorListItem
                {
                    Result = xResult
                };

                xElement = this.locateOwner(xResult);
                xItem.TargetElem = xElement;
                // locateOwner returns null when no element's tree holds the result, such as a
                // grammar-level error; the item then has no name and opens nothing.
                xItem.TargetName = xElement != null ? xElement.Name : null;

                _listItems.Add(xItem);
            }

            this.lstIssues.ItemsSource = _listItems;
        }

        private void closeBut_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void lstIssues_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (this.lstIssues.SelectedIndex > -1)
            {
                SNamedGrammarElement xTarget = null;

                // The cast holds because `ItemsSource` is `_listItems`, so every entry in `Items`
                // is an `ErrorListItem`.
                xTarget = ((ErrorListItem)this.lstIssues.Items[this.lstIssues.SelectedIndex]).TargetElem;

                if (xTarget != null)
                {
                    ElementViewer ele = new ElementViewer(xTarget, _grammar);
                    //Shit hack! :(
                    ele.Owner = this.Owner;
                    // This dialog closes before the viewer is shown. The viewer is given this
                    // dialog's owner so that it is modal over the same window.
                    Close();
                    ele.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Returns the first element whose validation tree contains a result for the same object as
        /// `vr.For`. If helper H and token T both match, H is returned and tokens are never
        /// searched. Entries in `Productions` that are not `SProd` are skipped. Returns null when
        /// nothing matches.
        /// </summary>
        private SNamedGrammarElement locateOwner(ValidateResult vr)
        {
            SNamedGrammarElement ret = null;

            foreach(SHelper xHelper in _grammar.Helpers)
            {
                if (this.searchForValidateTarget(vr.For, xHelper.LastValidationResult))
                {
                    ret = xHelper;
                    break;
                }
            }

            if(ret == null)
            {
                foreach(SToken xToken in _grammar.Tokens)
                {
                    if(this.searchForValidateTarget(vr.For, xToken.LastValidationResult))
                    {
                        ret = xToken;
                        break;
                    }
                }
            }

            if(ret == null)
            {
                // The `Where` filter is needed because the loop variable is typed `SProd`; any
                // other entry in `Productions` would otherwise fail the cast.
                foreach(SProd xProd in _grammar.Productions.Where(x => x is SProd))
                {
                    if(this.searchForValidateTarget(vr.For, xProd.LastValidationResult))
                    {
                        ret = xProd;
                        break;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Depth-first search of a result tree. `For` is typed as object, so `==` compares
        /// references, and a match must be the same object, not merely an equal one. For example, a
        /// result for a token's sub-element is found under that token's top result, several levels
        /// down.
        /// </summary>
        private bool searchForValidateTarget(object target, ValidateResult searchContext)
        {
            if (searchContext.For == target)
            {
                return true;
            }

            if (searchContext.ChildResults.Count > 0)
            {
                foreach (ValidateResult xResult in searchContext.ChildResults)
                {
                    if (this.searchForValidateTarget(target, xResult))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
