/*
 * Lays out a helper's elements side by side in stkElements as alternatives separated by "|"
 * labels, with a dedicated editor control for each character range, literal or reference. Each add
 * command appends the new element to the model's Elements list, then a pipe if the panel already
 * has children, then the control, and hooks its ElementDeleted event to one shared handler.
 * Deletion removes the element from the model and one neighbouring pipe from the panel, so
 * controls and pipes keep alternating.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using SableEbnfConverter.SableModel;
namespace SableEbnfConverterUi.SableModelControls {
	/// <summary>
	/// Interaction logic for SHelperControl.xaml
	/// </summary>
	public partial class SHelperControl : UserControl {
		/// <summary>
		/// The helper being edited, also used as DataContext so the XAML bindings read from it.
		/// </summary>
		SHelper _target;
		/// <summary>
		/// Grammar used only when a new reference is created; new literals and ranges take the
		/// helper's OwningGrammar instead.
		/// </summary>
		SGrammar _context;
		public SHelperControl( SHelper target, SGrammar context ) {
			_target = target;
			_context = context;
			DataContext = _target;
			InitializeComponent();
			// Must run after InitializeComponent, since it fills stkElements, which the XAML
			// creates.
			buildControls();
		}
		void buildControls() {
			// Suppresses the pipe before the opening element, so n elements produce n-1 pipes.
			bool first = true;
			foreach( SHelperElement helperElement in _target.Elements ) {
				if( !first ) {
					Label pipe = new Label();
					pipe.Content = "|";
					stkElements.Children.Add( pipe );
				}
				if( helperElement is SCharacterRange ) {
					SCharacterRangeControl cr = new SCharacterRangeControl( (SCharacterRange)helperElement );
					cr.ElementDeleted += new EventHandler( elementDeletionHandler );
					stkElements.Children.Add( cr );
				} else if( helperElement is SHelperLiteral ) {
					SHelperLiteralControl literalControl = new SHelperLiteralControl( (SHelperLiteral)helperElement );
					literalControl.ElementDeleted += new EventHandler( elementDeletionHandler );
					stkElements.Children.Add( literalControl );
				} else if( helperElement is SHelperReference ) {
					SHelperReferenceControl referenceControl = new SHelperReferenceControl( (SHelperReference)helperElement );
					referenceControl.ElementDeleted += new EventHandler( elementDeletionHandler );
					stkElements.Children.Add( referenceControl );
				} else {
					// Any other element type is shown as plain text from ToString and is not
					// hooked to the deletion handler.
					TextBlock tb = new TextBlock();
					tb.Text = helperElement.ToString();
					stkElements.Children.Add( tb );
					tb.Margin = new Thickness( 2 );
				}
				first = false;
			}
		}
		void menNewLiteral_Click( object sender, RoutedEventArgs e ) {
			SHelperLiteral newLiteral = new SHelperLiteral( this._target.OwningGrammar );
			_target.Elements.Add( newLiteral );
			// A "|" goes before the new element only when others are shown.
			if( stkElements.Children.Count > 0 ) {
				Label pipe = new Label();
				pipe.Content = "|";
				stkElements.Children.Add( pipe );
			}
			SHelperLiteralControl literalControl = new SHelperLiteralControl( newLiteral );
			stkElements.Children.Add( literalControl );
			literalControl.ElementDeleted += new EventHandler( elementDeletionHandler );
			// Activate switches the new literal straight into its edit panel, so it can be typed
			// in at once.
			literalControl.Focus();
			literalControl.Activate();
		}
		void menNewRange_Click( object sender, RoutedEventArgs e ) {
			SCharacterRange newRange = new SCharacterRange( _target.OwningGrammar );
			_target.Elements.Add( newRange );
			if( stkElements.Children.Count > 0 ) {
				Label pipe=new Label();
				pipe.Content="|";
				stkElements.Children.Add(pipe);
			}
			SCharacterRangeControl rangeControl = new SCharacterRangeControl( newRange );
			stkElements.Children.Add( rangeControl );
			rangeControl.ElementDeleted += new EventHandler( elementDeletionHandler );
			rangeControl.Focus();
			// The new range goes straight into its edit mode, as new literals and references do.
			rangeControl.Activate();
		}
		private void elementDeletionHandler( object sender, EventArgs e ) {
			ISableControl c = sender as ISableControl;
			// The "|" label before the element goes with it, or the one after it for the first.
			_target.Elements.Remove( (SHelperElement)c.Target );
			// The index is read before anything leaves the panel. With [A, |, B, |, C], deleting B
			// at index 2 removes the pipe at 1 and leaves [A, |, C]. Deleting A at index 0 removes
			// the pipe at 1 and then A, leaving [B, |, C]. A lone element has no pipe to remove.
			int index = stkElements.Children.IndexOf( (UIElement)c );
			if( index > 0 ) stkElements.Children.RemoveAt( index - 1 );
			else if( stkElements.Children.Count > 1 ) stkElements.Children.RemoveAt( 1 );
			stkElements.Children.Remove( (UIElement)c );
		}

		private void menNewReference_Click( object sender, RoutedEventArgs e ) {
			// References are built on the context grammar passed in by the owner, not on the
			// helper's OwningGrammar.
			SHelperReference newReference = new SHelperReference( _context );
			_target.Elements.Add( newReference );
			if( stkElements.Children.Count > 0 ) {
				Label pipe = new Label();
				pipe.Content = "|";
				stkElements.Children.Add( pipe );
			}
			SHelperReferenceControl refControl = new SHelperReferenceControl( newReference );
			stkElements.Children.Add( refControl );
			refControl.ElementDeleted += new EventHandler( elementDeletionHandler );
			refControl.Focus();
			refControl.Activate();
		}

	}
}
