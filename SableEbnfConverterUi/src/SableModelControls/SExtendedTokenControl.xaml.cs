/*
 * A user control bound to an SExtendedToken through its DataContext; the delete button only raises
 * ElementDeleted, leaving removal to whoever listens, and Activate does nothing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using SableEbnfConverter.SableModel;

namespace SableEbnfConverterUi.SableModelControls
{
	/// <summary>
	/// Interaction logic for SExtendedTokenControl.xaml
	/// </summary>
	public partial class SExtendedTokenControl : UserControl, ISableControl
	{
		public event EventHandler ElementDeleted;
		public SExtendedTokenControl(SExtendedToken target)
		{
			// The target is stored and bound before InitializeComponent builds the XAML tree.
			this._target = target;
			this.DataContext = target;
			InitializeComponent();
		}
		public void Activate()
		{
			
		}
		private void butDeleteElement_Click(object sender, RoutedEventArgs e)
		{
			if (ElementDeleted != null)
				ElementDeleted(this, new EventArgs());
		}
		#region ISableControl Members
		public object Target
		{
			get { return _target; }
		}
		private SExtendedToken _target;
		#endregion
	}
}
