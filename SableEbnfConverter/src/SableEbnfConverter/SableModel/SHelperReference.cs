/*
 * A helper element that names another grammar element and resolves it on demand through the owning
 * grammar instead of holding a link to it. A rename of the target only needs ReferenceName updated
 * to keep it valid. Validation checks that the name resolves and folds in the child operation's
 * result. It then stores the result and announces it.
 */
using System;

namespace SableEbnfConverter.SableModel
{
    /// <summary>
    /// A reference from a helper to another helper by name, with an optional child set operation.
    /// </summary>
    public class SHelperReference : SHelperElement, IReference
    {
        private string _referenceName;

        public override event EventHandler Validated;

        public SHelperReference(SGrammar owningGrammar)
            : base(owningGrammar)
        {
        }

        public string ReferenceName
        {
            get
            {
                return _referenceName;
            }
            set
            {
                // Setting the same name again raises no change notification.
                if (value != _referenceName)
                {
                    _referenceName = value;
                    OnPropertyChanged("ReferenceName");
                }
            }
        }

        /// <summary>
        /// Helpers may only refer to helpers.
        /// </summary>
        public SNamedGrammarElement FindTarget()
        {
            return OwningGrammar.FindNamedElement(ReferenceName, EReferenceMode.FromHelper, EReferenceScope.Default);
        }

        /// <summary>
        /// With a child the operation is bracketed as a set, for example "[printable - ['"' .. '"']]".
        /// </summary>
        public override string ToString()
        {
            // A null name prints as a placeholder identifier, so the written helper still has a
            // name in that place.
            string str = ReferenceName ?? "undefined_reference";
            return this.Child == null ? str : "[" + str + childToString() + "]";
        }

        public override ValidateResult Validate()
        {
            ValidateResult result = new ValidateResult(this);
            // Resolution is redone on every call, so the reference turns valid or invalid as
            // helpers are added, removed or renamed.
            if (FindTarget() == null)
            {
                result.Level = ValidationLevel.Error;
                result.Message = "Helper named " + ReferenceName + " could not be found.";
            }

            if (this.Child != null)
            {
                result.AddChild(this.Child.Validate());
            }

            // An external error replaces the message only when the result is no worse than a
            // warning; an error found here keeps its own message.
            if (_externalErrorMessage != null && result.Level <= ValidationLevel.Warning)
            {
                result.Message = _externalErrorMessage;
                result.RaiseLevel(ValidationLevel.ExternalError);
            }

            // The result is stored before Validated fires, so handlers reading the last result see
            // this one.
            _lastValidateResult = result;
            if (Validated != null)
            {
                Validated(this, new EventArgs());
            }
            OnPropertyChanged("LastValidationResult");

            return result;
        }
    }
}
