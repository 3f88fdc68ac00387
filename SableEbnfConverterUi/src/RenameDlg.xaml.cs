/*
 * Dialog that asks for a name, optionally prefilled with an existing name and given a different
 * title. OK stores the trimmed text in NewName and closes only when that text is not empty. Cancel
 * sets NewName to null.
 */
using System.Windows;
using System.Windows.Controls;
using SableEbnfConverter.SableModel;
using SableEbnfConverterUi.SableModelControls;

namespace SableEbnfConverterUi
{
    /// <summary>
    /// Interaction logic for RenameDlg.xaml
    /// </summary>
    public partial class RenameDlg : Window
    {
        private string _newName;
        public string NewName { get { return _newName; } }

        public RenameDlg()
        {
            InitializeComponent();
            txtValue.Focus();
        }

        public RenameDlg( string existingName )
        {
            InitializeComponent();
            txtValue.Text = existingName;
            txtValue.Focus();
            txtValue.SelectAll();
            lblPrompt.Content = "New name for " + existingName;
        }

        /// <summary>
        /// Chains to the single-argument constructor, so the prefill, text selection and prompt are
        /// set before the title is replaced.
        /// </summary>
        public RenameDlg( string existingName, string alternateTitle )
            : this( existingName )
        {
            Title = alternateTitle;
        }

        private void cmdCancel_Click( object sender, RoutedEventArgs e )
        {
            _newName = null;
            // In WPF, setting DialogResult on a window shown as a dialog closes it, so no Close
            // call is needed here.
            DialogResult = false;
        }

        private void cmdOK_Click( object sender, RoutedEventArgs e )
        {
            _newName = txtValue.Text.Trim();
            // Empty or whitespace-only text returns without setting DialogResult, so the dialog
            // stays open and OK never hands back an empty name.
            if ( _newName.Length == 0 )
                return;
            DialogResult = true;
            this.Close();
        }
    }
}
