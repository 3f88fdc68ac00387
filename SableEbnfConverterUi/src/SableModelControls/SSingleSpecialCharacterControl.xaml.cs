/*
 * Edits one special character through a text box for its code. It toggles between a view panel
 * showing the character's ToString text and an edit panel, the way the literal control does.
 * FocusTracker's ContextLostFocus brings it back to the view, and deletion is raised straight away
 * as ElementDeleted.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using SableEbnfConverter.SableModel;
namespace SableEbnfConverterUi.SableModelControls {
	/// <summary>
	/// Interaction logic for SSingleSpecialCharacterControl.xaml
	/// </summary>
	public partial class SSingleSpecialCharacterControl : UserControl, ISableControl {
		public event EventHandler ElementDeleted;
		SSingleSpecialCharacter _target;
		FocusTracker _focusTracker;
		public SSingleSpecialCharacterControl( SSingleSpecialCharacter target ) {
			_target = target;
			DataContext = target;
			_focusTracker = new FocusTracker( this );
			InitializeComponent();			
			// Starts in view mode before the focus events are wired.
			switchToView();
			GotFocus+=new RoutedEventHandler(_focusTracker.GotFocus);
			LostFocus+=new RoutedEventHandler(_focusTracker.LostFocus);
			_focusTracker.ContextLostFocus += new EventHandler( _focusTracker_ContextLostFocus );
		}
		private void _focusTracker_ContextLostFocus( object sender, EventArgs e ) {
			switchToView();
		}
		private void switchToEdit() {
			this.panEditMode.Visibility = Visibility.Visible;
			this.panViewMode.Visibility = Visibility.Collapsed;
			this.txtCharCode.Focus();
			this.txtCharCode.SelectAll();
		}
		private void switchToView() {
			// A validation error on the code box keeps the editor open. Unlike the literal
			// control, returning to view does not call Validate on the model.
			if( !Validation.GetHasError(this.txtCharCode) ) {
				this.panEditMode.Visibility = Visibility.Collapsed;
				this.panViewMode.Visibility = Visibility.Visible;
				this.tbcTextRep.Text = _target.ToString();
			}
		}
		#region ISableControl Members

		public void Activate() {
			switchToEdit();
		}

		public object Target {
			get { return _target; }
		}

		#endregion

		private void butDeleteElement_Click( object sender, RoutedEventArgs e ) {
			// No confirmation step here; the owner is notified at once.
			if( ElementDeleted!=null )
				ElementDeleted( this, new EventArgs() );
		}

		private void butTextRep_Click( object sender, RoutedEventArgs e ) {
			switchToEdit();
		}
	}
}
