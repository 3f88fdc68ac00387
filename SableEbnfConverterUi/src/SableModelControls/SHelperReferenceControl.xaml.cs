/*
 * Edits a helper reference whose target is picked in a DlgFindReference dialog over the
 * reference's owning grammar. Activate opens the edit panel and shows the dialog at once, and the
 * new-reference button shows it again. An accepted choice copies the chosen element's name into
 * ReferenceName and revalidates the grammar. Deletion is raised as ElementDeleted for the owner to
 * carry out.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using SableEbnfConverter.SableModel;
namespace SableEbnfConverterUi.SableModelControls {
	/// <summary>
	/// Interaction logic for SHelperReferenceControl.xaml
	/// </summary>
	public partial class SHelperReferenceControl : UserControl, ISableControl {
		public event EventHandler ElementDeleted;
		SHelperReference _target;
		public SHelperReferenceControl( SHelperReference target ) {
			_target = target;
			DataContext = _target;
			InitializeComponent();
			butTextRep.Content = _target.ToString().Length > 0 ? _target.ToString() : "undefined";
			switchToView();
		}
		#region ISableControl Members

		public void Activate() {
			switchToEdit();
			findReference();
		}

		public object Target {
			get { return _target; }
		}

		#endregion

		private void switchToEdit() {
			this.panEditMode.Visibility = Visibility.Visible;
			this.panViewMode.Visibility = Visibility.Collapsed;
			this.butNewReference.Focus();
		}
		private void switchToView() {
			this.panEditMode.Visibility = Visibility.Collapsed;
			this.panViewMode.Visibility = Visibility.Visible;
			// The button text and the reference's validation both come from the model when the
			// view is shown.
			this.butTextRep.Content = _target.ToString();
			_target.Validate();
		}

		private void butTextRep_Click( object sender, RoutedEventArgs e ) {
			switchToEdit();
		}

		void findReference() {
			DlgFindReference dlg = new DlgFindReference( _target.OwningGrammar,true,false,false );
			dlg.Owner = Window.GetWindow(this);
			// ShowDialog returns a nullable bool; a null result is handled like a cancel.
			if(dlg.ShowDialog()??false){
				SNamedGrammarElement selectedReference=dlg.SelectedElement;
				_target.ReferenceName=selectedReference.Name;
				_target.OwningGrammar.Validate();
			} else {
				// On cancel, a reference that still has no name gets "undefined" instead of
				// staying null.
				if(_target.ReferenceName==null)
					_target.ReferenceName="undefined";
			}
			// The button text is refreshed whether the dialog was accepted or cancelled.
			this.butTextRep.Content=_target.ToString();
			_target.OwningGrammar.Validate();
	}

		private void butDeleteElement_Click( object sender, RoutedEventArgs e ) {
			// Only a reference with a child asks for confirmation, as in the literal control.
			if( _target.Child != null && MessageBox.Show( "This reference contains a child (" + _target.Child.ToString() + "), " +
				"which will be lost if you proceed.\r\n" +
				"Do you still want to delete this reference?", "Are you sure?",
				MessageBoxButton.YesNo, MessageBoxImage.Question ) == MessageBoxResult.No )
				return;
			if( ElementDeleted != null )
				ElementDeleted( this, new EventArgs() );
		}

		private void butNewReference_Click( object sender, RoutedEventArgs e ) {
			findReference();
		}
	}
}
