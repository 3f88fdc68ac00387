/*
 * Edits a character range, switching between a summary button and an edit panel with lower and
 * upper character boxes. Focus events on the whole control go to a focus tracker, and both its
 * ContextLostFocus event and the internal switchToView event lead to SwitchToViewMode. Leaving
 * edit mode is refused while either box has a validation error or allowSwitchToView is false.
 * Otherwise the summary text is refreshed from the range and the range's Validate method is
 * called.
 */
using System;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using SableEbnfConverter.SableModel;

namespace SableEbnfConverterUi.SableModelControls
{
    /// <summary>
    /// Interaction logic for SCharacterRangeControl.xaml
    /// </summary>
    public partial class SCharacterRangeControl : UserControl,ISableControl
    {

        public event EventHandler ElementDeleted;

        private SCharacterRange _range;

        private FocusTracker _focusTracker;

        public SCharacterRangeControl(SCharacterRange charRange)
        {
            _range = charRange;
            this.DataContext = _range;
            _focusTracker = new FocusTracker(this);
            this.InitializeComponent();
            this.SwitchToViewMode();

            this.GotFocus += new RoutedEventHandler(_focusTracker.GotFocus);
            this.LostFocus += new RoutedEventHandler(_focusTracker.LostFocus);
            _focusTracker.ContextLostFocus += new EventHandler(_focusTracker_ContextLostFocus);

            this.switchToView += new EventHandler(SCharacterRangeControl_switchToView);
        }

        private void _focusTracker_ContextLostFocus(object sender, EventArgs e)
        {
            SwitchToViewMode();
        }

        #region ISableControl Members

        public void Activate()
        {
            SwitchToEditMode();
        }

        public object Target
        {
            get { return _range; }
        }

        #endregion

        internal event EventHandler switchToView;

        private void SCharacterRangeControl_switchToView(object sender, EventArgs e)
        {
            SwitchToViewMode();
        }


        private bool allowSwitchToView = true;

        private void lostFocusTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Elapsed handlers of System.Timers.Timer run off the UI thread, so switchToView is
            // raised through the dispatcher rather than by touching the panels directly.
            this.Dispatcher.BeginInvoke(this.switchToView, this, new EventArgs());
        }

        private void switchToViewEnableTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.allowSwitchToView = true;
        }

        private void butTextRep_Click(object sender, RoutedEventArgs e)
        {
            SwitchToEditMode();
        }

        private void SwitchToEditMode()
        {
            panEditMode.Visibility = Visibility.Visible;
            panViewMode.Visibility = Visibility.Hidden;
            // Focus comes before SelectAll, so editing starts in the lower-character box with its
            // text selected.
            txtLowerChar.Focus();
            txtLowerChar.SelectAll();
        }

        private void SwitchToViewMode()
        {
            if (this.allowSwitchToView)
            {
                // If either box has a validation error, the control stays in edit mode and this
                // method shows no message.
                if (!Validation.GetHasError(txtLowerChar) && !Validation.GetHasError(txtUpperChar))
                {
                    panEditMode.Visibility = Visibility.Hidden;
                    panViewMode.Visibility = Visibility.Visible;
                    butTextRep.Content = _range.ToString();
                    _range.Validate();
                }
            }
        }

        private void butDeleteElement_Click(object sender, RoutedEventArgs e)
        {
            // Confirmation is asked for only when the range has a child; answering No returns
            // early, and a range without a child is deleted without asking.
            if (_range.Child != null &&
                MessageBox.Show("This character range contains a child (" + _range.Child.ToString() + "), which will be lost if you proceed." + Environment.NewLine + "Do you still want to delete this character range?", "Are you sure?", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
            {
                return;
            }
            // Deletion is reported only if a handler is attached.
            if (this.ElementDeleted != null)
            {

                this.ElementDeleted(this, new EventArgs());
            }
        }


    }
}
