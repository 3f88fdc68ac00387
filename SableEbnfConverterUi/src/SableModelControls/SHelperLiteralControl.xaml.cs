/*
 * Shows one helper literal either as a clickable text view or as an editable text box. A click or
 * Activate opens the editor. When FocusTracker reports that focus has left the control as a whole,
 * it goes back to the view. Deletion is only raised as ElementDeleted; the owner removes the
 * element from the model and the panel.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using SableEbnfConverter.SableModel;
namespace SableEbnfConverterUi.SableModelControls {
	/// <summary>
	/// Interaction logic for SHelperLiteralControl.xaml
	/// </summary>
	public partial class SHelperLiteralControl : UserControl, ISableControl {
		public event EventHandler ElementDeleted;
		SHelperLiteral _target;
		FocusTracker _focusTracker;
		public SHelperLiteralControl( SHelperLiteral target ) {
			_target = target;
			DataContext = _target;
			// The tracker is created before InitializeComponent and hooked to this control's
			// GotFocus and LostFocus below.
			this._focusTracker = new FocusTracker( this );
			InitializeComponent();
			// Starts in view mode before any focus events are wired.
			switchToView();
			_focusTracker.ContextLostFocus += new EventHandler( _focusTracker_ContextLostFocus );
			GotFocus += _focusTracker.GotFocus;
			LostFocus += _focusTracker.LostFocus;
		}

		private void _focusTracker_ContextLostFocus( object sender, EventArgs e ) {
			switchToView();
		}

		public void Activate() {
			switchToEdit();
		}
		#region ISableControl Members
		public object Target {
			get { return _target; }
		}

		#endregion

		private void butTextRep_Click( object sender, RoutedEventArgs e ) {
			switchToEdit();
		}

		private void switchToEdit() {
			this.panEditMode.Visibility = Visibility.Visible;
			this.panViewMode.Visibility = Visibility.Collapsed;
			this.txtLiteralText.Focus();
			this.txtLiteralText.SelectAll();
		}
		private void switchToView() {
			// While the text box carries a binding validation error, the editor stays open instead
			// of showing the view text.
			if( !Validation.GetHasError(this.txtLiteralText) ) {
				this.panEditMode.Visibility = Visibility.Collapsed;
				this.panViewMode.Visibility = Visibility.Visible;
				// The view text is rebuilt from the model on every return to view, and the literal
				// is then validated.
				this.tbcTextRep.Text = _target.ToString();
				_target.Validate();
			}
		}

		private void butDeleteElement_Click( object sender, RoutedEventArgs e ) {
			// Confirmation is asked only when the literal has a child. Answering No cancels the
			// deletion; otherwise the owner is notified.
			if( _target.Child != null && MessageBox.Show( "This literal contains a child (" + _target.Child.ToString() + "), " +
				"which will be lost if you proceed.\r\n" +
				"Do you still want to delete this literal?", "Are you sure?",
				MessageBoxButton.YesNo, MessageBoxImage.Question ) == MessageBoxResult.No )
				return;
			if( ElementDeleted != null )
				ElementDeleted( this, new EventArgs() );
		}
	}
}
