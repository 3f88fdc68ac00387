/*
 * Edits an SReference in place, switching between a view panel that shows its text and an edit
 * panel. A FocusTracker reports when focus leaves the whole control, which returns it to view mode
 * and re-renders and validates the reference. Activate opens edit mode and the reference picker
 * dialog at once; the delete button raises ElementDeleted for the owner to handle.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using SableEbnfConverter.SableModel;

namespace SableEbnfConverterUi.SableModelControls
{
	public partial class SReferenceControl : UserControl, ISableControl
	{
		public event EventHandler ElementDeleted;
		public SReferenceControl(SReference target)
		{
			this._target = target;
			this.DataContext = target;
			_focusTracker = new FocusTracker(this);
			InitializeComponent();
			// Starts in view mode so the text is filled in and validated; this touches the named
			// panels, so it must follow InitializeComponent.
			switchToView();
			GotFocus += _focusTracker.GotFocus;
			LostFocus += _focusTracker.LostFocus;
			_focusTracker.ContextLostFocus += _focusTracker_ContextLostFocus;
		}

		private void _focusTracker_ContextLostFocus(object sender, EventArgs e)
		{
			switchToView();
		}

		#region ISableControl Members
		public void Activate()
		{
			switchToEdit();
			findReference();
		}
		public object Target
		{
			get { return _target; }
		}
		#endregion
		private SReference _target;
		private FocusTracker _focusTracker;

		private void butTextRep_Click(object sender, RoutedEventArgs e)
		{
			switchToEdit();
		}

		private void switchToEdit()
		{
			panEditMode.Visibility = Visibility.Visible;
			panViewMode.Visibility = Visibility.Collapsed;
			butNewReference.Focus();
		}
		private void switchToView()
		{
			panEditMode.Visibility = Visibility.Collapsed;
			panViewMode.Visibility = Visibility.Visible;
			tbcTextRep.Text = _target.ToString();
			_target.Validate();
		}
		private void findReference()
		{
			DlgFindReference dlg;
			// Token-mode references may only name helpers; all other references name tokens or
			// productions.
			if (_target.Mode == ElementMode.Token)
				dlg = new DlgFindReference(_target.OwningGrammar, true, false, false);
			else
				dlg = new DlgFindReference(_target.OwningGrammar, false, true, true);
			dlg.Owner = Window.GetWindow(this);
			if (dlg.ShowDialog() == true)
			{
				SNamedGrammarElement selectedElement = dlg.SelectedElement;
				_target.ReferenceName = selectedElement.Name;
				_target.OwningGrammar.Validate();
			}
			else
			{
				// On cancel an existing name is kept; only a null name is replaced with
				// "undefined".
				if (_target.ReferenceName == null)
					_target.ReferenceName = "undefined";
			}
			// The text is refreshed here because the control stays in edit mode and switchToView
			// is not called.
			tbcTextRep.Text = _target.ToString();
			_target.OwningGrammar.Validate();
		}

		private void butDeleteElement_Click(object sender, RoutedEventArgs e)
		{
			if (ElementDeleted != null)
				ElementDeleted(this, new EventArgs());
		}

		private void butNewReference_Click(object sender, RoutedEventArgs e)
		{
			findReference();
		}
	}
}
