/*
 * Models a grammar token as a list of alternatives, each holding a list of elements, and offers
 * conversions to a helper or to a production. Validate checks the token's own name and
 * alternatives, folds in each alternative's result and applies any external error. It then stores
 * the result and notifies listeners. ValidateAsHelper and ValidateAsSProd report problems for the
 * helper and production conversions. They neither store a result nor raise Validated, and the
 * conversions do not call them. Validated uses the same lock-free subscription loop as the other
 * elements.
 */
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System;

namespace SableEbnfConverter.SableModel
{
    public class SToken : SNamedGrammarElement
    {
        #region Events

        private EventHandler _validated;
        /// <summary>
        /// Handlers are combined into a new delegate and swapped in with CompareExchange.
        /// </summary>
        public override event EventHandler Validated
        {
            add
            {
                EventHandler previousHandlers, attemptedToWriteHandlers;
                do
                {
                    previousHandlers = this._validated;
                    EventHandler combinedHandlers = (EventHandler)Delegate.Combine(previousHandlers, value);

                    //Try to write the lot. If the list we're overwriting has changed
                    //since we read it, then try again.
                    attemptedToWriteHandlers = System.Threading.Interlocked.CompareExchange(
                        ref this._validated, combinedHandlers, previousHandlers);
                }
                while (attemptedToWriteHandlers != previousHandlers);
            }
            remove
            {
                EventHandler previousHandlers, attemptedToWriteHandlers;
                do
                {
                    previousHandlers = this._validated;
                    EventHandler combinedHandlers = (EventHandler)Delegate.Remove(previousHandlers, value);

                    //Try to write the lot. If the list we're overwriting has changed
                    //since we read it, then try again.
                    attemptedToWriteHandlers = System.Threading.Interlocked.CompareExchange(
                        ref this._validated, combinedHandlers, previousHandlers);
                }
                while (attemptedToWriteHandlers != previousHandlers);
            }
        }

        #endregion


		/// <summary>
		/// Public and mutable; ToString, Validate and both conversions read it in list order.
		/// </summary>
		public List<SAlt> Alts = new List<SAlt>();
		
		public SToken(SGrammar owner)
		:base(owner)
		{}
		
		/// <summary>
		/// Example: name digit with two alternatives rendering as a and b yields digit = a | b;
		/// with no alternatives the result is digit = ;
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			
			//name
			sb.Append(Name);
			sb.Append(" = ");
			for (int i = 0; i < Alts.Count; i++)
			{
				if (i > 0)
				{
					sb.Append(" | ");
				}
				
				sb.Append(Alts[i].ToString());
			}
			sb.Append(";");
			
			return sb.ToString();
		}
		
		/// <summary>
		/// The new alternative is put in token mode and appended before the element is added. It is
		/// returned so the caller can extend it.
		/// </summary>
		public SAlt AddElementInNewAlt(SElement addElement)
		{
			SAlt alt = new SAlt();
			alt.Mode = ElementMode.Token;
			Alts.Add(alt);
			alt.Elements.Add(addElement);
			
			return alt;
		}
		
		/// <summary>
		/// Flattens all alternatives into one sequence in order, so alternative boundaries are not
		/// kept.
		/// </summary>
		public IEnumerable<SElement> GetAllElements()
		{
			LinkedList<SElement> ret = new LinkedList<SElement>();
			foreach (SAlt alt in Alts)
			{
				foreach (SElement element in alt.Elements)
				{
					ret.AddLast(element);
				}
			}
			
			return ret;
		}

        public override ValidateResult Validate()
        {
            ValidateResult vr = new ValidateResult(this);

            //must be named
            if (this.Name == null)
            {
                vr.Level = ValidationLevel.Error;
                vr.Message = "Token must be named.";
            }
            if (this.Name == "class")
            {
                vr.Level = ValidationLevel.Error;
                vr.Message = "Object may not be named 'class'.";
            }

            //must have >= 1 alternative
            if (Alts.Count == 0)
            {
                vr.Level = ValidationLevel.Error;
                vr.Message = "Token must contain at least one element.";
            }

            //escalate all alts
            foreach (SAlt alt in Alts)
            {
                vr.AddChild(alt.Validate());
            }

            //Promote to external error if raised
            if (_externalErrorMessage != null && vr.Level <= ValidationLevel.ExternalError)
            {
                vr.Message = _externalErrorMessage;
                vr.RaiseLevel(ValidationLevel.ExternalError);
            }

			_lastValidateResult = vr;
			if(_validated != null)
			{
				_validated(this, new EventArgs());
			}
			OnPropertyChanged("LastValidationResult");
            return vr;
        }

        /// <summary>
        /// Clears this token's message, then asks each alternative to clear its own.
        /// </summary>
        public override void ClearExternalErrors()
        {
            _externalErrorMessage = null;
            foreach (SAlt alt in this.Alts)
            { alt.ClearExternalErrors(); }
        }

		/// <summary>
		/// Results are only gathered as children of a fresh result; nothing is stored in
		/// LastValidationResult and Validated is not raised.
		/// </summary>
		public ValidateResult ValidateAsHelper()
		{
			ValidateResult vr = new ValidateResult(this);
			foreach (SAlt alt in Alts)
			{
				validateElemListForHelperConversion(alt.Elements, vr);
			}
			return vr;
		}

		// helper method to validateAsHelper
		private void validateElemListForHelperConversion(List<SElement> list, ValidateResult vr)
		{
			// Element types not tested below, such as single special characters, pass without
			// adding a result.
			foreach (SElement elem in list)
			{
				// A literal of length 0 or 1 passes the length check; a longer one is an error and
				// skips the multiplicity check.
				if(elem is SEmbeddedLiteral)
				{
					if (((SEmbeddedLiteral)elem).Value.Length > 1)
					{
						vr.AddChild(new ValidateResult(elem, ValidationLevel.Error,
						                               "Helper literal may only be one character long."));
					}
					else if (((SEmbeddedLiteral)elem).Multiplicity != EMultiplicity.OneToOne)
					{
						vr.AddChild(new ValidateResult(elem, ValidationLevel.Warning,
						                               "Multiplicity information will be lost during conversion."));
					}
					continue;
				}
				else if (elem is SExtendedToken)
				{
					vr.AddChild(new ValidateResult(elem, ValidationLevel.Warning,
					                               "Extended token will be lost during conversion."));
					continue;
				}
				else if (elem is SReference)
				{
					SReference sr = (SReference)elem;
					// An unresolved reference adds nothing here; only a target that resolves to a
					// non-helper earns a warning.
					SNamedGrammarElement target = sr.FindTarget();
					if (target != null)
					{
						if (!(target is SHelper))
						{
							vr.AddChild(new ValidateResult(elem, ValidationLevel.Warning,
							                               "Only helpers may be referenced by helpers."));
						}

					}
					continue;
				}
			}
		}
		
		/// <summary>
		/// All alternatives are flattened into the helper's single Elements list in order.
		/// Multiplicity is not copied, and any element type other than the three handled throws.
		/// </summary>
		public SHelper ConvertToHelper()
		{
			SHelper ret = new SHelper(OwningGrammar);
			ret.Name = Name;
			foreach (SAlt tokenAlt in Alts)
			{
				foreach (SElement tokenElement in tokenAlt.Elements)
				{
					if(tokenElement is SEmbeddedLiteral)
					{
						SEmbeddedLiteral tokenLit = (SEmbeddedLiteral)tokenElement;
						SHelperLiteral helperLit = new SHelperLiteral(OwningGrammar);
						helperLit.Value = tokenLit.Value;
						ret.Elements.Add(helperLit);
					}
					else if (tokenElement is SReference)
					{
						SReference tokenRef = (SReference)tokenElement;
						
						SHelperReference helperRef = new SHelperReference(tokenRef.OwningGrammar);
						helperRef.ReferenceName = tokenRef.ReferenceName;
						ret.Elements.Add(helperRef);
					}
					else if (tokenElement is SSingleSpecialCharacter)
					{
						SSingleSpecialCharacter ssc = tokenElement as SSingleSpecialCharacter;
						
						// A single character becomes a range that starts and ends on that
						// character.
						SCharacterRange cr = new SCharacterRange(OwningGrammar);
						cr.StartChar = ssc.Character;
						cr.EndChar = ssc.Character;
						ret.Elements.Add(cr);
					}
					else
					{
						throw new Exception("Element not account for " + tokenElement.GetType().Name);
					}
				}
			}
			
			return ret;
		}
		/// <summary>
		/// Unresolved references pass here; only references resolving to a helper, and every
		/// embedded literal, are errors.
		/// </summary>
		public ValidateResult ValidateAsSProd()
		{
			ValidateResult vr = new ValidateResult(this);
			foreach (SAlt tokenAlt in Alts)
			{
				validateElemListForProdConversion(tokenAlt.Elements, vr);
			}
			return vr;
		}
		
		private void validateElemListForProdConversion(IEnumerable<SElement> elems, ValidateResult vr)
		{
			foreach (SElement elem in elems)
			{
				if(elem is SReference)
				{
					SReference sr = (SReference)elem;
					SGrammarElement target = sr.FindTarget();
					if (target is SHelper)
					{
						vr.AddChild(new ValidateResult(elem, ValidationLevel.Error,
						                               "Token makes use of helper " + ((SHelper)target).Name +
						                               ". Can't convert to production " +
						                               "until all helper references are replaced with token references."));
					}
				}
				else if (elem is SEmbeddedLiteral)
				{
					vr.AddChild(new ValidateResult(elem, ValidationLevel.Error,
						                               "Token includes embedded literal " + ((SEmbeddedLiteral)elem).Value +
						                               ". Can't convert to production " +
						                               "until all literal references are replaced with token references."));
				}
			}
		}
		
		/// <summary>
		/// The same SAlt instances are added, so switching their Mode to Production also changes
		/// them as seen through this token's Alts.
		/// </summary>
		public SProd ConvertToProduction()
		{
			SProd ret = new SProd(OwningGrammar);
			ret.Name = Name;
			ret.Alternatives.AddRange(Alts);
            foreach (SAlt alt in ret.Alternatives)
            {
                alt.Mode = ElementMode.Production;
            }

			return ret;
		}
	}
}
