/*
 * Models a by-name reference inside a grammar alternative. It keeps the referenced name, a search
 * scope and the SGrammar it belongs to, and resolves the name through that grammar's
 * FindNamedElement. The lookup mode is picked from the reference's own Mode. ToString renders the
 * reference in grammar notation. Validate reports an unresolved name, stores the result, then
 * notifies listeners through Validated and PropertyChanged. Subscriptions to Validated use a
 * lock-free retry loop, so handlers can be added or removed from several threads.
 */
using System;

namespace SableEbnfConverter.SableModel
{
    public class SReference : SElement, IReference
    {
        #region Events

        private EventHandler _validated;
        public override event EventHandler Validated
        {
            add
            {
                EventHandler previousHandlers, attemptedToWriteHandlers;
                do
                {
                    previousHandlers = this._validated;
                    // Delegate.Combine returns a new delegate, so the stored list is replaced as a
                    // whole and never changed in place; a null starting list simply yields the
                    // added handler.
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
                    // Removing a handler that was never added leaves the list as it was, and
                    // removing the last one stores null.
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

        internal string _referenceName;

        public string ReferenceName
        {
            get { return _referenceName; }
            // Unlike the SearchScope setter, this one raises PropertyChanged even when the name is
            // unchanged.
            set
            {
                _referenceName = value;
                OnPropertyChanged("ReferenceName");
            }
        }

		/// <summary>
		/// Set only by the constructor; every FindTarget call goes through it, so it must be
		/// non-null before any lookup.
		/// </summary>
		private SGrammar _owningGrammar;
		public SGrammar OwningGrammar
		{
			get{return _owningGrammar;}
		}

		internal EReferenceScope _searchScope;
		public EReferenceScope SearchScope
		{
			get { return _searchScope; }
			set
			{
				if (value != _searchScope)
				{
					_searchScope = value;
					OnPropertyChanged("SearchScope");
				}
			}
		}
		
		#region constructors
		public SReference (SGrammar owningGrammar)
		{
			_owningGrammar = owningGrammar;
		}
		#endregion
		
		public override string  GenerateName()
		{
 			return ReferenceName;
		}
		
		/// <summary>
		/// Builds the local-name prefix, scope prefix, name and cardinality suffix in that order.
		/// Example: local name x in production mode, TokensOnly scope, name id and ZeroToMany give
		/// [x]:T.id*. Default scope and OneToOne add nothing, and a null name prints as
		/// undefined_reference.
		/// </summary>
		public override string ToString()
		{
			string s = "";
			if(!string.IsNullOrWhiteSpace(ElementLocalName)
			   && Mode == ElementMode.Production)
			{
				s += "[" + ElementLocalName + "]:";
			}
			
			switch (SearchScope)
			{
				case EReferenceScope.ProductionsOnly:
					s += "P.";
					break;
				case EReferenceScope.TokensOnly:
					s += "T.";
					break;
			}
			
			s += ReferenceName != null ? ReferenceName : "undefined_reference";
			
			switch (Multiplicity)
			{
				case EMultiplicity.ZeroToOne:
					s += "?";
					break;
				case EMultiplicity.ZeroToMany:
					s += "*";
					break;
				case EMultiplicity.OneToMany:
					s += "+";
					break;
			}
			
			return s;
		}
			
		/// <summary>
		/// Every mode other than Production searches as FromToken; the search scope narrows the
		/// lookup in either case.
		/// </summary>
		public SNamedGrammarElement FindTarget()
		{
			if (Mode == ElementMode.Production)
			{
				return OwningGrammar.FindNamedElement(ReferenceName, EReferenceMode.FromProduction, SearchScope);
			}
			else
			{
				return OwningGrammar.FindNamedElement(ReferenceName, EReferenceMode.FromToken, SearchScope);
			}
		}
		
		/// <summary>
		/// Lets internal callers force the lookup mode instead of deriving it from Mode.
		/// </summary>
		internal SNamedGrammarElement FindTarget(EReferenceMode refMode)
		{
			return OwningGrammar.FindNamedElement(ReferenceName, refMode, SearchScope);
		}

        /// <summary>
        /// An unresolved name is reported, or else a stored external error; the result never
        /// carries child results.
        /// </summary>
        public override ValidateResult Validate()
        {
            ValidateResult vr = new ValidateResult(this);

            //confirm that all references can be found
            SNamedGrammarElement reference = FindTarget();
            if (reference == null)
            {
                vr.Level = ValidationLevel.Error;
                vr.Message = "Element named " + ReferenceName + " could not be found in search scope.";
            }

            // The external message is applied only at Warning or below, so an unresolved name
            // keeps its own Error level and message.
            if (_externalErrorMessage != null && vr.Level <= ValidationLevel.Warning)
            {
                vr.Message = _externalErrorMessage;
                vr.RaiseLevel(ValidationLevel.ExternalError);
            }
            
			// The result is stored before Validated fires, so handlers reading
			// LastValidationResult see this run's outcome.
			_lastValidateResult = vr;
			if(_validated != null)
			{
				_validated(this, new EventArgs());
			}
			OnPropertyChanged("LastValidationResult");
            return vr;
        }

        public override void ClearExternalErrors()
        {
            _externalErrorMessage = null;
        }
    }
}
