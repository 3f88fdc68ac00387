/*
 * Code-behind for a header user control; its constructor only loads the layout defined in XAML
 * through InitializeComponent and keeps no state of its own.
 */
namespace SableEbnfConverterUi.SableModelControls
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;

    /// <summary>
    /// Interaction logic for NamedElementHeader.xaml
    /// </summary>
    public partial class NamedElementHeader : UserControl
    {
        public NamedElementHeader()
        {
            this.InitializeComponent();
        }

    }
}
