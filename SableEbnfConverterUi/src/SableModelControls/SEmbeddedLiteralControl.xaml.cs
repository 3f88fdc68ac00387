/*
 * Edits an embedded literal, showing its text in a summary button in view mode and in a text box
 * in edit mode. Focus events on the whole control feed a focus tracker, and its ContextLostFocus
 * event returns the control to view mode. Activate and a click on the summary button both open
 * edit mode.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using SableEbnfConverter.SableModel;

namespace SableEbnfConverterUi.SableModelControls
{
    /// <summary>
    /// Interaction logic for SEmbeddedLiteralControl.xaml
    /// </summary>
    public partial class SEmbeddedLiteralControl : UserControl, ISableControl
    {

        public event EventHandler ElementDeleted;

        SEmbeddedLiteral _target;

        FocusTracker _focusTracker;


        public SEmbeddedLiteralControl(SEmbeddedLiteral target)
        {
            _target = target;
            this.DataContext = _target;
            _focusTracker = new FocusTracker(this);
            this.InitializeComponent();
            this.switchToView();

            this.GotFocus += new RoutedEventHandler(_focusTracker.GotFocus);
            this.LostFocus += new RoutedEventHandler(_focusTracker.LostFocus);
            _focusTracker.ContextLostFocus += new EventHandler(_focusTracker_ContextLostFocus);
        }

        private void _focusTracker_ContextLostFocus(object sender, EventArgs e)
        {
            this.switchToView();
        }

        private void switchToEdit()
        {
            panEditMode.Visibility = Visibility.Visible;
            panViewMode.Visibility = Visibility.Hidden;
            // Focus comes before SelectAll, so typing replaces the whole literal.
            this.txtLiteralText.Focus();
            this.txtLiteralText.SelectAll();
        }

        private void switchToView()
        {
            // While the literal box has a validation error, the control stays in edit mode.
            // Otherwise the summary is refreshed from the literal and its Validate method is
            // called.
            if (!Validation.GetHasError(txtLiteralText))
            {
                panEditMode.Visibility = Visibility.Hidden;
                panViewMode.Visibility = Visibility.Visible;
                tbcTextRep.Text = _target.ToString();
                _target.Validate();
            }
        }

        #region ISableControl Members

        public void Activate()
        {
            this.switchToEdit();
        }

        public object Target
        {
            get { return _target; }
        }

        #endregion

        private void butTextRep_Click(object sender, RoutedEventArgs e)
        {
            switchToEdit();
        }

        private void butDeleteElement_Click(object sender, RoutedEventArgs e)
        {
            // No confirmation is asked for a literal; the event is raised at once if a handler is
            // attached.
            if (this.ElementDeleted != null)
            {

                this.ElementDeleted(this, new EventArgs());
            }
        }


    }
}
