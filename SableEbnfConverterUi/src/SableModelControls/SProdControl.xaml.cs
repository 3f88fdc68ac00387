/*
 * Lists a production's alternatives as SAltControl children in stkElements, with no separators,
 * and keeps the Alternatives list in step with the panel. Adding appends an empty SAlt to both and
 * revalidates the production. Deleting removes the alternative from both.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using SableEbnfConverter.SableModel;

namespace SableEbnfConverterUi.SableModelControls {
	/// <summary>
	/// Interaction logic for SProdControl.xaml
	/// </summary>
	public partial class SProdControl : UserControl {
		SProd _target;
		SGrammar _grammar;
		public SProdControl( SProd target, SGrammar contextGrammar ) {
			_target = target;
			DataContext = target;
			_grammar = contextGrammar;
			InitializeComponent();
			buildControls();
		}
		private void buildControls() {
			foreach( SAlt alt in _target.Alternatives ) {
				SAltControl altControl=new SAltControl(alt,_grammar);
				altControl.ElementDeleted += new EventHandler( alternativeDeletionHandler );
				stkElements.Children.Add( altControl );
			}
		}
		private void alternativeDeletionHandler( object sender, EventArgs e ) {
			// Raised by an SAltControl; its Target is the SAlt to drop from the model before its
			// control leaves the panel.
			ISableControl c = sender as ISableControl;
			_target.Alternatives.Remove( (SAlt)c.Target );
			stkElements.Children.Remove( (UIElement)c );
		}

		private void menNewAlt_Click( object sender, RoutedEventArgs e ) {
			SAlt a = new SAlt();
			_target.Alternatives.Add( a );
			SAltControl ac = new SAltControl( a ,_grammar);
			stkElements.Children.Add( ac );
			ac.ElementDeleted += new EventHandler( alternativeDeletionHandler );
			// Only the production is validated here, not the whole grammar.
			_target.Validate();
		}
	}
}
