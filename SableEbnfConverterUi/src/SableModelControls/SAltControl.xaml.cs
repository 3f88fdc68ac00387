/*
 * Edits one alternative of a grammar element: in view mode a single button summarises it, and in
 * edit mode a panel holds one child control per element, separated by comma labels. The
 * constructor binds the alternative as data context, builds the child controls from the model and
 * starts in view mode. Children raise ElementDeleted, which removes the element from both the
 * model list and the panel, while the menu handlers append new elements to both. A focus tracker
 * fed by the name box and both buttons drives the return to view mode through its ContextLostFocus
 * event.
 */
using System;
using System.Collections.Generic;

namespace SableEbnfConverterUi.SableModelControls
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using SableEbnfConverter.SableModel;

    /// <summary>
    /// Interaction logic for SAltControl.xaml
    /// </summary>
    public partial class SAltControl : UserControl,ISableControl
    {

        /// <summary>
        /// Raised only after the user confirms in butDeleteElement_Click, and only while a handler
        /// is attached.
        /// </summary>
        public event EventHandler ElementDeleted;

        SAlt _target;
        /// <summary>
        /// Grammar handed to every new reference that menNewReference_Click creates.
        /// </summary>
        SGrammar _context;

        /// <summary>
        /// Collects focus events from the name box and both buttons; its ContextLostFocus event is
        /// what switches the control back to view mode.
        /// </summary>
        FocusTracker focusTracker;

        public SAltControl(SableEbnfConverter.SableModel.SAlt target, SGrammar contextGrammar)
        {
            _target = target;
            this.DataContext = target;
            focusTracker = new FocusTracker(this);
            _context = contextGrammar;
            // InitializeComponent must run before buildControls and switchToView, since both use
            // the panels and buttons that the XAML creates.
            this.InitializeComponent();
            this.buildControls();
            switchToView();

            txtAltName.GotFocus += focusTracker.GotFocus;
            txtAltName.LostFocus += focusTracker.LostFocus;
            butDeleteElement.GotFocus += focusTracker.GotFocus;
            butDeleteElement.LostFocus += focusTracker.LostFocus;
            butTextRep.GotFocus += focusTracker.GotFocus;
            butTextRep.LostFocus += focusTracker.LostFocus;

            // Literal and character entries are offered only for token alternatives. Reference
            // is always offered.
            if (target.Mode == ElementMode.Token) { menNewChar.Visibility = Visibility.Visible; menNewLiteral.Visibility = Visibility.Visible; }

            focusTracker.ContextLostFocus += new EventHandler(focusTracker_ContextLostFocus);
        }

        private void focusTracker_ContextLostFocus(object sender, EventArgs e)
        {
            this.switchToView();
        }

        /// <summary>
        /// A production alternative shows its {name}; a token alternative shows its elements' text.
        /// </summary>
        private void switchToView()
        {
            // Both branches hide the edit panel and the delete button and differ only in the
            // summary text; a production alternative named expr shows {expr}, and one with a null
            // or empty name shows {<no name>}.
            if (_target.Mode == ElementMode.Production)
            {
                panEditMode.Visibility = Visibility.Hidden;
                panViewMode.Visibility = Visibility.Visible;
                butDeleteElement.Visibility = Visibility.Hidden;
                butTextRep.Content = "{" + (string.IsNullOrEmpty(_target.Name) ? "<no name>" : _target.Name) + "}";
            }
            else
            {
                panViewMode.Visibility = Visibility.Visible;
                panEditMode.Visibility = Visibility.Hidden;
                butDeleteElement.Visibility = Visibility.Hidden;
                // A token alternative with no elements shows <empty> rather than whatever ToString
                // gives for an empty list.
                butTextRep.Content = _target.Elements.Count > 0 ? _target.ToString() : "<empty>";
            }
        }

        private void switchToEdit()
        {
            panEditMode.Visibility = Visibility.Visible;
            panViewMode.Visibility = Visibility.Hidden;
            butDeleteElement.Visibility = Visibility.Visible;
            // The name box takes focus with its text selected, so typing replaces the old name.
            txtAltName.SelectAll();
            txtAltName.Focus();
        }

        private void buildControls()
        {
            // A comma label goes before every element except the first, so three elements give
            // five children: element, comma, element, comma, element.
            bool requiresComma = false;

            foreach (SElement element in this._target.Elements)
            {
                if (requiresComma)
                {
                    Label lab = new Label();
                    lab.Content = ",";
                    lab.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                    this.stkElements.Children.Add(lab);
                }

                if (element is SEmbeddedLiteral)
                {
                    SEmbeddedLiteralControl litCont = new SEmbeddedLiteralControl((SEmbeddedLiteral)element);
                    litCont.ElementDeleted += elementDeletionHandler;
                    litCont.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                    stkElements.Children.Add(litCont);
                }
                else if (element is SSingleSpecialCharacter)
                {
                    SSingleSpecialCharacterControl charCont = new SSingleSpecialCharacterControl((SSingleSpecialCharacter)element);
                    charCont.ElementDeleted += elementDeletionHandler;
                    charCont.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                    stkElements.Children.Add(charCont);
                }
                else if (element is SReference)
                {
                    SReferenceControl refCont = new SReferenceControl((SReference)element);
                    refCont.ElementDeleted += elementDeletionHandler;
                    refCont.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                    stkElements.Children.Add(refCont);
                }
                else if (element is SExtendedToken)
                {
                    SExtendedTokenControl extCont = new SExtendedTokenControl((SExtendedToken)element);
                    extCont.ElementDeleted += elementDeletionHandler;
                    extCont.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                    stkElements.Children.Add(extCont);
                }
                else
                {
                    // Any SElement subtype other than the four handled here stops construction
                    // with an exception.
                    throw new Exception("Bug! Unexpected data type encountered while building window.");
                }
                requiresComma = true;
            }
        }

        private void butDeleteElement_Click(object sender, RoutedEventArgs e)
        {
            // The && short-circuits, so with no subscriber the confirmation box never appears and
            // nothing happens.
            if (this.ElementDeleted != null && MessageBox.Show("Are you sure you would like to delete this alternative? All contents will be lost.", "Are you sure?", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                this.ElementDeleted(this, new EventArgs());
            }
        }

        #region ISableControl Members

        public void Activate()
        {
            // Children are activated only when the alternative has exactly one element; with none
            // or several, Activate does nothing. A single element means the panel has no comma
            // labels, and the as cast skips any child that is not an ISableControl.
            if (this._target.Elements.Count == 1)
            {
                foreach (UIElement uiel in this.stkElements.Children)
                {
                    ISableControl sc = uiel as ISableControl;
                    if (sc != null)
                    {
                        sc.Activate();
                    }
                }
            }
        }

        public object Target
        {
            get { return _target; }
        }

        #endregion

        private void elementDeletionHandler(object sender, EventArgs e)
        {
            ISableControl sc = sender as ISableControl;

            // The element leaves both the model list and the panel, with the comma before it, or
            // the one after it for the first. The sender must be a child control whose Target is
            // an SElement.
            this._target.Elements.Remove((SElement)sc.Target);
            // Example: with children [A, ",", B, ",", C], deleting B at index 2 removes the comma
            // at 1 and then B, leaving [A, ",", C]; deleting A at index 0 removes the comma at 1
            // and then A, leaving [B, ",", C].
            int index = this.stkElements.Children.IndexOf((UIElement)sc);
            if (index > 0) this.stkElements.Children.RemoveAt(index - 1);
            else if (this.stkElements.Children.Count > 1) this.stkElements.Children.RemoveAt(1);
            this.stkElements.Children.Remove((UIElement)sc);
        }

        private void menNewReference_Click(object sender, RoutedEventArgs e)
        {
            // A new reference takes the shared grammar and the alternative's mode, and is added to
            // the model before its control is added to the panel, so both lists keep the same
            // order.
            SReference reference = new SReference(_context);
            reference.Mode = this._target.Mode;
            this._target.Elements.Add(reference);
            SReferenceControl newReference = new SReferenceControl(reference);
            newReference.ElementDeleted += new EventHandler(elementDeletionHandler);
            // A comma is added only when the panel already has a child, matching the layout that
            // buildControls produces.
            if (this.stkElements.Children.Count > 0)
            {
                this.stkElements.Children.Add(new Label() { Content = ",", VerticalAlignment = System.Windows.VerticalAlignment.Center });
            }
            this.stkElements.Children.Add(newReference);
            newReference.Activate();
        }

        private void menNewLiteral_Click(object sender, RoutedEventArgs e)
        {
            // Unlike a reference, a new literal is given no grammar and no mode here.
            SEmbeddedLiteral literal = new SEmbeddedLiteral();
            this._target.Elements.Add(literal);
            SEmbeddedLiteralControl newLiteral = new SEmbeddedLiteralControl(literal);
            newLiteral.ElementDeleted += new EventHandler(elementDeletionHandler);
            if (this.stkElements.Children.Count > 0)
            {
                this.stkElements.Children.Add(new Label() { Content = ",", VerticalAlignment = System.Windows.VerticalAlignment.Center });
            }
            this.stkElements.Children.Add(newLiteral);
            newLiteral.Activate();
        }

        private void menNewCharacter_Click(object sender, RoutedEventArgs e)
        {
            SSingleSpecialCharacter character = new SSingleSpecialCharacter();
            this._target.Elements.Add(character);
            SSingleSpecialCharacterControl newCharacter = new SSingleSpecialCharacterControl(character);
            newCharacter.ElementDeleted += new EventHandler(elementDeletionHandler);
            if (this.stkElements.Children.Count > 0)
            {
                this.stkElements.Children.Add(new Label() { Content = ",", VerticalAlignment = System.Windows.VerticalAlignment.Center });
            }
            this.stkElements.Children.Add(newCharacter);
            // Activate runs only after the new control has been added to the panel.
            newCharacter.Activate();
        }

        private void butTextRep_Click(object sender, RoutedEventArgs e)
        {
            this.switchToEdit();
        }
    }
}
