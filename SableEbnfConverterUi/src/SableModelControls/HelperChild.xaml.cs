/*
 * Edits the single child of the SHelperElement taken from DataContext. With no child it shows an
 * add panel, whose menu creates a literal, character range or reference child. With a child it
 * hosts the matching editor control in panControls. setUp runs on every DataContext change and
 * after each child change, resetting both panels and the add/subtract menu from the target's
 * ChildOp. Deletion requests, from the hosted editor or from the delete button, are forwarded
 * through ElementDeleted with the child as sender.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using SableEbnfConverter.SableModel;

namespace SableEbnfConverterUi.SableModelControls
{
    /// <summary>
    /// Interaction logic for HelperChild.xaml
    /// </summary>
    public partial class HelperChild : UserControl, ISableControl
    {
        public event EventHandler ElementDeleted;

        SHelperElement _target;
        ISableControl _childControl;

        public HelperChild()
        {
            InitializeComponent();
            this.DataContextChanged += new DependencyPropertyChangedEventHandler( HelperChild_DataContextChanged );
        }

        void HelperChild_DataContextChanged( object sender, DependencyPropertyChangedEventArgs e )
        {
            setUp();
        }

        private void setUp()
        {
            panAddChild.Visibility = Visibility.Hidden;
            panEditChild.Visibility = Visibility.Hidden;
            // _childControl is set again only by refreshChildControl. After setUp it is non-null
            // only when the target has a child of a kind handled there.
            _childControl = null;

            _target = this.DataContext as SHelperElement;
            if ( _target != null )
            {
                if ( _target.Child == null )
                {
                    panAddChild.Visibility = Visibility.Visible;
                }
                else
                {
                    panEditChild.Visibility = Visibility.Visible;
                    refreshChildControl();
                }

                menModeAdd.IsChecked = (_target.ChildOp == EHelperChildOp.Add);
                menModeSub.IsChecked = (_target.ChildOp == EHelperChildOp.Subtract);
            }

            if ( _target != null )
                menAddMode.Header = ( _target.ChildOp == EHelperChildOp.Add ? "+" : "-" );
        }

        private void refreshChildControl()
        {
            panControls.Children.Clear();
            _childControl = null;

            if ( _target.Child != null )
            {
                // If more than one cast succeeds, a later if overwrites _childControl, so
                // reference wins over range and range over literal. A child of any other type
                // leaves the panel empty and _childControl null.
                SHelperLiteral literal = _target.Child as SHelperLiteral;
                SCharacterRange range = _target.Child as SCharacterRange;
                SHelperReference reference = _target.Child as SHelperReference;

                if ( literal != null )
                {
                    _childControl = new SHelperLiteralControl( literal );
                }

                if ( range != null )
                {
                    _childControl = new SCharacterRangeControl( range );
                }

                if ( reference != null )
                {
                    _childControl = new SHelperReferenceControl( reference );
                }

                if ( _childControl != null )
                {
                    panControls.Children.Add( (Control)_childControl );
                    // Each refresh builds a new editor, so this subscription is made once per
                    // editor instance.
                    _childControl.ElementDeleted += _childControl_ElementDeleted;
                }
            }
        }

        void _childControl_ElementDeleted( object sender, EventArgs e )
        {
            // Listeners are told first, so they can act on the deletion before setUp re-reads
            // _target.Child to choose which panel to show.
            if ( ElementDeleted != null )
                ElementDeleted( sender, e );
            panControls.Children.Clear();
            _childControl = null;
            setUp();
        }

        private void menNewLiteral_Click( object sender, RoutedEventArgs e )
        {
            SHelperLiteral item = new SHelperLiteral( _target.OwningGrammar );
            _target.Child = item;
            setUp();
            // Called after setUp so that the editor just built for the new child receives focus.
            _childControl.Activate();
        }

        private void menNewRange_Click( object sender, RoutedEventArgs e )
        {
            SCharacterRange item = new SCharacterRange( _target.OwningGrammar );
            _target.Child = item;
            setUp();
            _childControl.Activate();
        }

        private void menNewReference_Click( object sender, RoutedEventArgs e )
        {
            SHelperReference item = new SHelperReference( _target.OwningGrammar );
            _target.Child = item;
            setUp();
            _childControl.Activate();
        }

        private void menModeAdd_Click( object sender, RoutedEventArgs e )
        {
            // The menu is updated directly here instead of through setUp, so the hosted child
            // editor is not rebuilt.
            _target.ChildOp = EHelperChildOp.Add;
            menModeAdd.IsChecked = true;
            menModeSub.IsChecked = false;
            menAddMode.Header = "+";
        }

        private void menModeSub_Click( object sender, RoutedEventArgs e )
        {
            _target.ChildOp = EHelperChildOp.Subtract;
            menModeAdd.IsChecked = false;
            menModeSub.IsChecked = true;
            menAddMode.Header = "-";
        }

        private void butDeleteElement_Click( object sender, RoutedEventArgs e )
        {
            if ( ElementDeleted != null )
                ElementDeleted( _target.Child, new EventArgs() );
        }

        #region ISableControl Members

        /// <summary>
        /// With no child editor, focus goes to the add-child menu.
        /// </summary>
        public void Activate()
        {
            if ( _childControl != null )
                _childControl.Activate();
            else
                menAddChild.Focus();
        }

        public object Target
        {
            get { return _target; }
        }

        #endregion
    }
}
