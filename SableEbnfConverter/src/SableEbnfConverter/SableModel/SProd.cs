/*
 * Models one grammar production as a name with a list of alternatives. It can render itself as
 * text, validate itself and its alternatives, and check whether it could become a token. The
 * result of Validate is stored before the Validated event and a change notification for
 * LastValidationResult are raised. CreateTokenOfProd turns the production into a token that reuses
 * the same alternatives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SableEbnfConverter.SableModel
{

    /// <summary>
    /// Grammar Production
    /// </summary>
    public class SProd : SNamedGrammarElement
    {
        private EventHandler _validated;
        public override event EventHandler Validated
        {
            add
            {
                // Lock-free add: if another thread changes _validated between the read and
                // CompareExchange, the exchange fails and the loop retries with the newer value,
                // so no handler is lost.
                EventHandler original;
                EventHandler currentValue = _validated;
                do
                {
                    original = currentValue;
                    EventHandler newValue = (EventHandler)Delegate.Combine(original, value);
                    currentValue = System.Threading.Interlocked.CompareExchange(ref _validated, newValue, original);
                }
                while (currentValue != original);
            }
            // Uses the same retry loop as add; removing a handler that is not subscribed leaves
            // the delegate unchanged.
            remove
            {
                EventHandler original;
                EventHandler currentValue = _validated;
                do
                {
                    original = currentValue;
                    EventHandler newValue = (EventHandler)Delegate.Remove(original, value);
                    currentValue = System.Threading.Interlocked.CompareExchange(ref _validated, newValue, original);
                }
                while (currentValue != original);
            }
        }
        public SProd(SGrammar owner)
            : base(owner)
        {

        }

        /// <summary>
        /// Alternatives
        /// </summary>
        public List<SAlt> Alternatives = new List<SAlt>();

        /// <summary>
        /// Joins the alternatives with a bar, a line break and a tab. For example, name "a" with
        /// alternatives x and y gives "a = x |\r\n\ty;".
        /// </summary>
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Name);
            sb.Append(" = ");

            for (int i = 0; i < Alternatives.Count; i++)
            {
                if (i > 0)
                {
                    sb.Append(" |\r\n\t");
                }

                sb.Append(Alternatives[i].ToString());
            }

            sb.Append(";");
            return sb.ToString();
        }

        /// <summary>
        /// Later checks overwrite Message, so only the last failing check's message is kept. For
        /// example, a production with no alternatives reports the missing-alternative message even
        /// if it is also unnamed.
        /// </summary>
        public override ValidateResult Validate()
        {
            ValidateResult ret = new ValidateResult(this);
            if (String.IsNullOrEmpty(Name))
            {
                ret.Level = ValidationLevel.Error;
                ret.Message = "Production must be named.";
            }

            if (Name == "class")
            {
                ret.Level = ValidationLevel.Error;
                ret.Message = "Object may not be named 'class'.";
            }

            foreach (SAlt a in Alternatives)
            {
                ret.AddChild(a.Validate());
            }

            // With a single alternative no name is needed; with more, each unnamed one gets its
            // own child error as well as the production-level error.
            if (Alternatives.Count > 1)
            {
                foreach (SAlt a in Alternatives)
                {
                    if (String.IsNullOrEmpty(a.Name))
                    {
                        ret.AddChild(new ValidateResult(a, ValidationLevel.Error, "Altenrative must be named."));
                        ret.Level = ValidationLevel.Error;
                        ret.Message = "If multiple alternatives exist, all must be named.";
                    }
                }
            }

            if (Alternatives.Count == 0)
            {
                // RaiseLevel is used here instead of direct assignment, unlike the checks above.
                ret.RaiseLevel(ValidationLevel.Error);
                ret.Message = "Production must contain at least one alternative.";
            }

            // An external error message is applied only when nothing above raised the level past
            // Warning, so the production's own errors keep their message.
            if (_externalErrorMessage != null)
            {
                if (ret.Level <= ValidationLevel.Warning)
                {
                    ret.Message = _externalErrorMessage;
                    ret.RaiseLevel(ValidationLevel.ExternalError);
                }
            }

            // The result is stored before the event fires, so handlers and LastValidationResult
            // listeners see the new result.
            _lastValidateResult = ret;
            if (_validated != null)
            {
                _validated(this, new EventArgs());
            }
            OnPropertyChanged("LastValidationResult");
            
            return ret;
        }

        public override void ClearExternalErrors()
        {
            _externalErrorMessage = null;
            foreach (SAlt a in Alternatives)
            {
                a.ClearExternalErrors();
            }
        }

        /// <summary>
        /// Resolves every reference in every alternative twice, once as seen from a production and
        /// once as seen from a token. The two targets are compared, and only the differences are
        /// reported as child results; the top-level Level is not raised here.
        /// </summary>
        public ValidateResult ValidateAsToken()
        {
            ValidateResult ret = new ValidateResult(this);

            foreach (var a in Alternatives)
            {
                foreach (var e in a.Elements)
                {
                    if (e is SReference)
                    {
                        SReference r = (SReference)e;
                        SGrammarElement proddedReference = r.FindTarget(EReferenceMode.FromProduction);
                        SGrammarElement tokenisedReference = r.FindTarget(EReferenceMode.FromToken);

                        // A reference that cannot be resolved even in production mode is reported
                        // as an error.
                        if (proddedReference == null)
                        {
                            ret.AddChild(new ValidateResult(e, ValidationLevel.Error, "Could not resolve " + r.ReferenceName));
                        }
                        else if (proddedReference is SProd)
                        {
                            // A production target that has no token-mode match would be lost after
                            // conversion. A different token-mode match would silently change
                            // meaning, so it is reported only as a warning.
                            if (tokenisedReference == null)
                            {
                                ret.AddChild(new ValidateResult(e, ValidationLevel.Error, "Reference to " + r.ReferenceName
                                    + " will be broken after conversion to token.") );
                            }
                            else if (tokenisedReference != proddedReference)
                            {
                                ret.AddChild(new ValidateResult(e, ValidationLevel.Warning, "Reference to " + r.ReferenceName
                                    + " will reference different target follow conversion to token.") );
                            }
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// The token receives the same alternative objects rather than copies, so setting Mode to
        /// Token below also changes them as seen from this production.
        /// </summary>
        public SToken CreateTokenOfProd()
        {
            SToken ret = new SToken(this.OwningGrammar);
            ret.Name = this.Name;
            ret.Alts.AddRange(Alternatives);

            foreach (SAlt a in ret.Alts)
            {
                a.Mode = ElementMode.Token;
            }

            return ret;
        }
    }
}
