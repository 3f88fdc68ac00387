/*
 * A window that shows one grammar element in the editor control matching its type, and
 * re-validates the whole grammar when it closes. The field values must be set before
 * `populateMainControl` runs, since it reads them.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using SableEbnfConverter.SableModel;
using SableEbnfConverterUi.SableModelControls;

namespace SableEbnfConverterUi
{
    /// <summary>
    /// Interaction logic for ElementViewer.xaml
    /// </summary>
    public partial class ElementViewer : Window
    {
        private SNamedGrammarElement _target;
        private SGrammar _context;

        public ElementViewer(SNamedGrammarElement target, SGrammar context)
        {
            _target = target;
            _context = context;
            
            InitializeComponent();

            populateMainControl();

            this.Title = target.Name;
        }

        private void populateMainControl()
        {
            if (_target is SHelper)
            {
                SHelperControl helperControl =
                    new SHelperControl((SHelper)_target, _context);
                // `AddChild` makes the control the window's content. Only one branch runs, so the
                // window gets a single child.
                this.AddChild(helperControl);
            }
            else if (_target is SToken)
            {
                STokenControl tokenControl = new STokenControl((SToken)_target, _context);
                this.AddChild(tokenControl);
            }
            else if(_target is SProd)
            {
                SProdControl prodControl = new SProdControl((SProd)_target, _context);
                this.AddChild(prodControl);
            }
            else
            {
                // An element that is not a helper, token or production gets no editor, and the
                // window is closed.
                this.Close();
            }
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // Re-validating the whole grammar after edits lets results on other elements reflect
            // changes made in this window.
            _context.Validate();
        }
    }
}
