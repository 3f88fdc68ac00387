/*
 * Shows a token's alternatives separated by "|" labels and keeps the Alts list and the panel in
 * step. The new-alternative command adds an empty alternative. The literal, special-character and
 * reference commands each create one element and let AddElementInNewAlt place it in an
 * alternative. Both routes go through addAlt, which appends the control, revalidates the whole
 * grammar and activates the new control. Deleting removes the alternative and one neighbouring
 * pipe, as in the helper editor.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using SableEbnfConverter.SableModel;

namespace SableEbnfConverterUi.SableModelControls {
	/// <summary>
	/// Interaction logic for STokenControl.xaml
	/// </summary>
	public partial class STokenControl : UserControl {
		SToken _target;
		SGrammar _grammar;
		public STokenControl(SToken target, SGrammar contextGrammar) {
			this._target=target;
			this._grammar=contextGrammar;
			DataContext=_target;
			InitializeComponent();
			buildControls();
		}
		private void buildControls() {
			bool first = true;
			// The first alternative has no pipe before it, so n alternatives give n-1 pipes.
			foreach( SAlt alt in _target.Alts ) {
				if( !first ) {
					Label pipe=new Label();
					pipe.Content="|";
					stkElements.Children.Add(pipe);
				}
				SAltControl altControl=new SAltControl(alt,_grammar);
				altControl.ElementDeleted+=new EventHandler(alternativeDeletionHandler);
				stkElements.Children.Add(altControl);
				first=false;
			}
		}
		private void alternativeDeletionHandler(object sender, EventArgs e) { 
		ISableControl c=sender as ISableControl;
			// The "|" label before the alternative goes with it, or the one after it for the first.
			_target.Alts.Remove((SAlt)c.Target);
			// With [X, |, Y], deleting X at index 0 removes the pipe at index 1 and then X,
			// leaving [Y].
			int index=stkElements.Children.IndexOf((UIElement)c);
			if(index>0) stkElements.Children.RemoveAt(index-1);
			else if(stkElements.Children.Count>1) stkElements.Children.RemoveAt(1);
			stkElements.Children.Remove((UIElement)c);
		}

		private void menNewAlt_Click( object sender, RoutedEventArgs e ) {
			SAlt newAlt=new SAlt();
			// Alternatives and elements created here are marked ElementMode.Token before they
			// enter the model.
			newAlt.Mode = ElementMode.Token;
			_target.Alts.Add(newAlt);
			// This path adds to Alts itself; the other menu handlers show the alternative returned
			// by AddElementInNewAlt and add nothing to Alts here.
			addAlt(newAlt);
		}
		private void addAlt(SAlt newAlt) {
			// A "|" label goes before the new alternative when others are shown.
			if(stkElements.Children.Count>0) {
				Label pipe=new Label();
				pipe.Content="|";
				stkElements.Children.Add(pipe);
			}
			SAltControl ac=new SAltControl(newAlt,_grammar);
			stkElements.Children.Add(ac);
			ac.ElementDeleted+=new EventHandler(alternativeDeletionHandler);
			// The whole grammar is validated, not just the token, before the new control is
			// activated.
			_grammar.Validate();
			ac.Activate();
		}

		private void menNewLiteral_Click( object sender, RoutedEventArgs e ) {
			SEmbeddedLiteral literal = new SEmbeddedLiteral();
			literal.Mode = ElementMode.Token;
			addAlt(_target.AddElementInNewAlt(literal));
		}

		private void menNewCharacter_Click( object sender, RoutedEventArgs e ) {
			SSingleSpecialCharacter character = new SSingleSpecialCharacter();
			character.Mode = ElementMode.Token;
			addAlt(_target.AddElementInNewAlt(character));
		}

		private void menNewReference_Click( object sender, RoutedEventArgs e ) {
			SReference reference = new SReference(_grammar);
			reference.Mode = ElementMode.Token;
			addAlt(_target.AddElementInNewAlt(reference));
		}
	}
}
