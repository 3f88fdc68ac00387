/*
 * Lets the user pick a named grammar element from a list of helpers, tokens and productions, with
 * the kinds chosen by the constructor flags, narrowed by a case-insensitive substring search. The
 * constructor stores the grammar and flags, then builds the list. On each text change filterList
 * narrows the list in place while the new text extends the previous filter, and otherwise calls
 * buildNewList to rebuild from the grammar. Selecting an entry stores it in _selected and enables
 * OK. After the dialog returns true, SelectedElement gives that entry's Target.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using SableEbnfConverter.SableModel;

namespace SableEbnfConverterUi.SableModelControls
{
    /// <summary>
    /// Interaction logic for DlgFindReference.xaml
    /// </summary>
    public partial class DlgFindReference : Window
    {
        /// <summary>
        /// Null until an entry has been selected, and again after Cancel clears _selected.
        /// </summary>
        public SNamedGrammarElement SelectedElement
        {
            get
            {
                if (_selected == null)
                    return null;
                return _selected.Target;
            }
        }

        public ObservableCollection<ReferenceListItem> ListData
        {
            get { return _listData; }
        }
        /// <summary>
        /// Serves as the list view's ItemsSource. Narrowing removes entries from this same
        /// collection, and as an ObservableCollection it reports each removal, so the view follows
        /// without a rebind.
        /// </summary>
        ObservableCollection<ReferenceListItem> _listData = new ObservableCollection<ReferenceListItem>();
        /// <summary>
        /// Lower-cased filter that the current list contents were narrowed by. It is null right
        /// after a full rebuild, which makes the next filterList call narrow without the prefix
        /// test.
        /// </summary>
        string lastFilterString = null;
        SableEbnfConverter.SableModel.SGrammar _grammar;
        bool _helpers;
        bool _tokens;
        bool _productions;
        ReferenceListItem _selected;

        public DlgFindReference( SableEbnfConverter.SableModel.SGrammar targetGrammar,
                                 bool showHelpers,
                                 bool showTokens,
                                 bool showProductions )
        {
            _grammar = targetGrammar;
            _helpers = showHelpers;
            _tokens = showTokens;
            _productions = showProductions;

            InitializeComponent();

            buildNewList();
        }

        /// <summary>
        /// Rebuilds the whole list from the grammar. Matching here ignores case, as the narrowing
        /// done in filterList does.
        /// </summary>
        void buildNewList()
        {
            List<ReferenceListItem> matches = new List<ReferenceListItem>();

            lastFilterString = null;
            // An empty search box gives an empty filter, and Contains of an empty string is true,
            // so every name matches.
            string filter = txtSearchTerm.Text != null ? txtSearchTerm.Text.ToLower() : null;

            if ( _helpers )
            {
                foreach ( SHelper helper in _grammar.Helpers )
                {
                    if ( filter == null || helper.Name.ToLower().Contains( filter ) )
                        matches.Add( new ReferenceListItem( helper ) );
                }
            }

            if ( _tokens )
            {
                foreach ( SToken token in _grammar.Tokens )
                {
                    if ( filter == null || token.Name.ToLower().Contains( filter ) )
                        matches.Add( new ReferenceListItem( token ) );
                }
            }

            if ( _productions )
            {
                // Only entries that are SProd are listed. The Where keeps the foreach cast from
                // failing on any other element type held in Productions.
                foreach ( SProd prod in  _grammar.Productions.Where( x => x is SProd ) )
                {
                    if ( filter == null || prod.Name.ToLower().Contains( filter ) )
                        matches.Add( new ReferenceListItem( prod ) );
                }
            }

            matches.Sort( new matchItemComparer() );

            _listData.Clear();
            foreach ( ReferenceListItem m in matches )
                _listData.Add( m );

            // The binding is set again on every rebuild. Each time it points at the same ListData
            // collection.
            Binding bind = new Binding( "ListData" );
            bind.Mode = BindingMode.OneWay;
            bind.Source = this;
            lstFoundItems.SetBinding( ListView.ItemsSourceProperty, bind );
        }

        void filterList()
        {
            string newFilter = txtSearchTerm.Text;

            // Example: the filter was "ab" and the user deletes back to "a". "a" does not start
            // with "ab", so the list is rebuilt with "a" and lastFilterString becomes null. The
            // next text, "ax", then narrows that rebuilt list and is stored as the new prefix.
            if ( lastFilterString == null || newFilter.ToLower().StartsWith( lastFilterString ) )
            {
                // Lower-cased before being stored, so the next StartsWith test compares the
                // lower-cased text against a lower-cased prefix.
                newFilter = newFilter.ToLower();
                lastFilterString = newFilter;
                // Walks backwards so that RemoveAt does not shift the indexes still to be visited.
                for ( int i = _listData.Count - 1; i >= 0; i-- )
                {
                    if ( !_listData[i].MatchName.ToLower().Contains( newFilter ) )
                        _listData.RemoveAt( i );
                }
            }
            else
            {
                buildNewList();
            }
        }


        private void txtSearchTerm_TextChanged( object sender, TextChangedEventArgs e )
        {
            filterList();
        }

        private class matchItemComparer : IComparer<ReferenceListItem>
        {
            public int Compare( ReferenceListItem x, ReferenceListItem y )
            {
                return comparer.Compare( x.Target, y.Target );
            }
            SNamedGrammarElementNameComparer comparer = new SNamedGrammarElementNameComparer();
        }

        /// <summary>
        /// A double click accepts only once some entry has been selected. Before any selection it
        /// does nothing.
        /// </summary>
        private void lstFoundItems_MouseDoubleClick( object sender, MouseButtonEventArgs e )
        {
            if ( _selected != null )
            {
                DialogResult = true;
                this.Close();
            }
        }

        private void lstFoundItems_SelectionChanged( object sender, SelectionChangedEventArgs e )
        {
            // OK is enabled only while the list view reports a selected index.
            if ( lstFoundItems.SelectedIndex > -1 )
            {
                _selected = (ReferenceListItem)lstFoundItems.SelectedItem;
                butOK.IsEnabled = true;
            }
            else
            {
                butOK.IsEnabled = false;
            }
        }

        private void butCancel_Click( object sender, RoutedEventArgs e )
        {
            // Clearing _selected makes SelectedElement return null to the caller.
            _selected = null;
            DialogResult = false;
            this.Close();
        }

        private void butOK_Click( object sender, RoutedEventArgs e )
        {
            DialogResult = true;
            this.Close();
        }
    }
}
