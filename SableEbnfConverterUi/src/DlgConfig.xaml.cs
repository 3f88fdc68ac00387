/*
 * A dialog for editing the SableCC adapter settings. The constructor fills three text boxes from
 * the object `SableAdapterConfig.GetInstance` returns. OK writes the boxes back to the object a
 * fresh `GetInstance` call returns, and both buttons report through `DialogResult`.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Diagnostics;

namespace SableEbnfConverterUi
{
    /// <summary>
    /// Interaction logic for DlgConfig.xaml
    /// </summary>
    public partial class DlgConfig : Window
    {
        public DlgConfig()
        {
            InitializeComponent();

            SableCCAdapter.SableAdapterConfig config = SableCCAdapter.SableAdapterConfig.GetInstance();

            // A null path shows a prompt instead of an empty box, and the OK handler recognises
            // that exact prompt text.
            if(config.JavaBinPath == null)
            {
                txtJavaBin.Text = "<Please specify>";
            }
            else
            {
                txtJavaBin.Text = config.JavaBinPath;
            }

            if(config.SableBinPath == null)
            {
                txtSableBin.Text = "<Please specify>";
            }
            else
            {
                txtSableBin.Text = config.SableBinPath;
            }

            if (config.SableCommandLine == null)
            {
                // With no stored command line, the box is prefilled with this default. OK saves
                // the default, because that box is stored without a prompt check.
                txtSableCommand.Text = "org.sablecc.sablecc.SableCC -d %o %g";
            }
            else
            {
                txtSableCommand.Text = config.SableCommandLine;
            }
        }

        private void butOkay_Click(object sender, RoutedEventArgs e)
        {
            SableCCAdapter.SableAdapterConfig config = SableCCAdapter.SableAdapterConfig.GetInstance();

            // The boxes are stored as typed, but an untouched "<Please specify>" prompt stores
            // nothing, since the setters ignore null.
            config.JavaBinPath = txtJavaBin.Text == "<Please specify>" ? null : txtJavaBin.Text;
            config.SableBinPath = txtSableBin.Text == "<Please specify>" ? null : txtSableBin.Text;
            // This box has no prompt to filter out, so an emptied box is stored as an empty string
            // rather than null.
            config.SableCommandLine = txtSableCommand.Text;

            // For a window opened with `ShowDialog`, setting `DialogResult` closes it and makes
            // `ShowDialog` return this value.
            this.DialogResult = true;
        }

        private void butCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            // Marking the event handled stops the window from also trying to navigate to the link
            // itself.
            e.Handled = true;
        }

    }
}
