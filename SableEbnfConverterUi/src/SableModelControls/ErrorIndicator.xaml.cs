/*
 * User control whose detail button shows, in a message box, the last validation result message of
 * its DataContext when that context implements IValidatable. With any other context the button
 * does nothing.
 */
using System.Windows;
using System.Windows.Controls;
using SableEbnfConverter.SableModel;

namespace SableEbnfConverterUi.SableModelControls
{
    /// <summary>
    /// Interaction logic for ErrorIndicator.xaml
    /// </summary>
    public partial class ErrorIndicator : UserControl
    {
        public ErrorIndicator()
        {
            InitializeComponent();
        }

        private void butDetail_Click( object sender, RoutedEventArgs e )
        {
            IValidatable target = DataContext as IValidatable;
            if ( target != null )
                MessageBox.Show( target.LastValidationResult.Message, "Validation Error", MessageBoxButton.OK );
        }
    }
}
