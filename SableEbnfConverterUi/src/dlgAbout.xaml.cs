/*
 * Shows a window that does one thing beyond building its markup-defined content: its OK handler
 * closes it.
 */
using System.Windows;

namespace SableEbnfConverterUi
{
    /// <summary>
    /// Interaction logic for dlgAbout.xaml
    /// </summary>
    public partial class dlgAbout : Window
    {
        public dlgAbout()
        {
            InitializeComponent();
        }

        private void butOK_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
