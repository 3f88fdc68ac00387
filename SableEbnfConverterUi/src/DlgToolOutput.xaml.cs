/*
 * Shows one tool run: the caller's title, standard output and standard error in separate boxes,
 * and the finish time. OK closes the window.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace SableEbnfConverterUi
{
    /// <summary>
    /// Interaction logic for DlgToolOutput.xaml
    /// </summary>
    public partial class DlgToolOutput : Window
    {
        public DlgToolOutput(RunOutput runData, string title)
        {
            InitializeComponent();

            this.Title = title;

            this.txtSableOutput.Text = runData.StandardOutput;
            this.txtSableError.Text = runData.StandardError;

            // `DateTime.ToString()` with no arguments formats the time in the current culture.
            txtRunTime.Text = "Run ended " + runData.RunFinishTime.ToString();
        }

        private void butOkay_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
