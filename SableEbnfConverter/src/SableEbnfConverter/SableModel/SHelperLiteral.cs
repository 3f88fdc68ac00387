using System;

namespace SableEbnfConverter.SableModel
{
    /// <summary>
    /// A quoted literal inside a helper, such as 'a', with an optional child set operation.
    /// </summary>
    public class SHelperLiteral : SHelperElement
    {
        private string _value;

        public override event EventHandler Validated;

        public SHelperLiteral(SGrammar owningGrammar)
            : base(owningGrammar)
        {
        }

        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                if (value != _value)
                {
                    _value = value;
                    OnPropertyChanged("Value");
                }
            }
        }

        /// <summary>
        /// Quotes are written as in SEmbeddedLiteral; with a child the operation is bracketed as a
        /// set, for example "['a' - X]".
        /// </summary>
        public override string ToString()
        {
            string str = new SEmbeddedLiteral() { Value = this.Value }.ToString();
            return this.Child == null ? str : "[" + str + childToString() + "]";
        }

        public override ValidateResult Validate()
        {
            ValidateResult result = new ValidateResult(this);
            if (String.IsNullOrEmpty(this.Value))
            {
                result.Level = ValidationLevel.Error;
                result.Message = "Value cannot be empty.";
            }

            if (this.Child != null)
            {
                result.AddChild(this.Child.Validate());
            }

            if (_externalErrorMessage != null && result.Level <= ValidationLevel.Warning)
            {
                result.Message = _externalErrorMessage;
                result.RaiseLevel(ValidationLevel.ExternalError);
            }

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
