/*
 * Menu control that shows and sets the multiplicity of the SElement in its DataContext, with +, 1,
 * ? or * as the top-level header. A click only writes the target's Multiplicity. The header and
 * check marks change when the target raises PropertyChanged for Multiplicity, which calls
 * updateHeader. With no SElement context the control shrinks to zero width; otherwise it is 20
 * units wide.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using SableEbnfConverter.SableModel;

namespace SableEbnfConverterUi.SableModelControls
{
    /// <summary>
    /// Interaction logic for Multiplicity.xaml
    /// </summary>
    public partial class Multiplicity : UserControl
    {
        SElement _target;

        public Multiplicity()
        {
            // If InitializeComponent sets DataContext, the handler runs initialise and the
            // explicit call afterwards runs it again. The detach at the top of initialise keeps
            // the target from being subscribed twice.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler( Multiplicity_DataContextChanged );
            InitializeComponent();
            initialise();
        }

        void Multiplicity_DataContextChanged( object sender, DependencyPropertyChangedEventArgs e )
        {
            initialise();
        }

        /// <summary>
        /// Runs from both the constructor and DataContextChanged. The handler is detached from a
        /// previous target first, so only the current target's changes call updateHeader.
        /// </summary>
        void initialise()
        {
            if ( _target != null )
                _target.PropertyChanged -= _target_PropertyChanged;
            _target = this.DataContext as SElement;

            if ( _target != null )
            {
                _target = this.DataContext as SElement;
                _target.PropertyChanged += new PropertyChangedEventHandler( _target_PropertyChanged );
                updateHeader();
                this.Width = 20.0;
            }
            else
                this.Width = 0.0;
        }

        void _target_PropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            if ( e.PropertyName == "Multiplicity" )
                updateHeader();
        }

        private void updateHeader()
        {
            // All four items are unchecked first, so only the item for the current value ends up
            // checked.
            menOneToMany.IsChecked = false;
            menOneToOne.IsChecked = false;
            menZeroToMany.IsChecked = false;
            menZeroToOne.IsChecked = false;

            // A value outside these four cases leaves every item unchecked and the header at its
            // previous text.
            switch ( _target.Multiplicity )
            {
                case EMultiplicity.OneToMany:
                    menTopLevel.Header = "+";
                    menOneToMany.IsChecked = true;
                    break;
                case EMultiplicity.OneToOne:
                    menTopLevel.Header = "1";
                    menOneToOne.IsChecked = true;
                    break;
                case EMultiplicity.ZeroToOne:
                    menTopLevel.Header = "?";
                    menZeroToOne.IsChecked = true;
                    break;
                case EMultiplicity.ZeroToMany:
                    menTopLevel.Header = "*";
                    menZeroToMany.IsChecked = true;
                    break;
            }
        }

        private void menZeroToOne_Click( object sender, RoutedEventArgs e )
        {
            // Without an SElement context, clicks do nothing.
            if ( _target != null )
                _target.Multiplicity = EMultiplicity.ZeroToOne;
        }

        private void menZeroToMany_Click( object sender, RoutedEventArgs e )
        {
            if ( _target != null )
                _target.Multiplicity = EMultiplicity.ZeroToMany;
        }

        private void menOneToOne_Click( object sender, RoutedEventArgs e )
        {
            if ( _target != null )
                _target.Multiplicity = EMultiplicity.OneToOne;
        }

        private void menOneToMany_Click( object sender, RoutedEventArgs e )
        {
            if ( _target != null )
                _target.Multiplicity = EMultiplicity.OneToMany;
        }
    }
}
