using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SableEbnfConverter.SableModel
{
    /// <summary>
    /// A named helper: a list of helper elements, printed as alternatives or, when all of them are
    /// character ranges, as a set union.
    /// </summary>
    public class SHelper : SNamedGrammarElement
    {
        public override event EventHandler Validated;

        /// <summary>
        /// Elements, each of them one alternative of the helper.
        /// </summary>
        public List<SHelperElement> Elements = new List<SHelperElement>();

        public SHelper(SGrammar owner)
            : base(owner)
        {
        }

        /// <summary>
        /// SableCC allows set operations only on sets, so a helper made of ranges alone is written
        /// as a union, e.g. "h = [['a' .. 'z'] + ['0' .. '9']];", and any other as "h = x | y;".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Name);
            sb.Append(" = ");
            if (Elements.Count > 0 && Elements.All(x => x is SCharacterRange))
            {
                string union = Elements[0].ToString();
                for (int i = 1; i < Elements.Count; i++)
                {
                    union = "[" + union + " + " + Elements[i] + "]";
                }
                sb.Append(union);
            }
            else
            {
                sb.Append(String.Join(" | ", Elements));
            }
            sb.Append(";");
            return sb.ToString();
        }

        public override ValidateResult Validate()
        {
            ValidateResult ret = new ValidateResult(this);
            if (String.IsNullOrEmpty(Name))
            {
                ret.Level = ValidationLevel.Error;
                ret.Message = "Helper must be named.";
            }

            if (Name == "class")
            {
                ret.Level = ValidationLevel.Error;
                ret.Message = "Object may not be named 'class'.";
            }

            if (Elements.Count == 0)
            {
                ret.Level = ValidationLevel.Error;
                ret.Message = "Helper must contain at least one element.";
            }

            foreach (SHelperElement e in Elements)
            {
                ret.AddChild(e.Validate());
            }

            if (_externalErrorMessage != null && ret.Level <= ValidationLevel.Warning)
            {
                ret.Message = _externalErrorMessage;
                ret.RaiseLevel(ValidationLevel.ExternalError);
            }

            _lastValidateResult = ret;
            if (Validated != null)
            {
                Validated(this, new EventArgs());
            }
            OnPropertyChanged("LastValidationResult");

            return ret;
        }

        public override void ClearExternalErrors()
        {
            _externalErrorMessage = null;
            foreach (SHelperElement e in Elements)
            {
                e.ClearExternalErrors();
            }
        }

        /// <summary>
        /// Reports what ConvertToToken cannot carry over; like SToken.ValidateAsHelper it neither
        /// raises Validated nor stores the result.
        /// </summary>
        public ValidateResult ValidateAsToken()
        {
            ValidateResult vr = new ValidateResult(this);
            foreach (SHelperElement elem in Elements)
            {
                SCharacterRange range = elem as SCharacterRange;
                if (range != null && range.StartChar != range.EndChar)
                {
                    vr.AddChild(new ValidateResult(elem, ValidationLevel.Error,
                                                   "Character range " + elem + " has no token equivalent and will be lost during conversion."));
                }
                else if (elem.Child != null)
                {
                    vr.AddChild(new ValidateResult(elem, ValidationLevel.Warning,
                                                   "Set operation with " + elem.Child + " will be lost during conversion."));
                }
            }
            return vr;
        }

        /// <summary>
        /// The reverse of SToken.ConvertToHelper: each element becomes one token alternative.
        /// Child operations and ranges of more than one character are dropped.
        /// </summary>
        public SToken ConvertToToken()
        {
            SToken ret = new SToken(OwningGrammar);
            ret.Name = Name;
            foreach (SHelperElement elem in Elements)
            {
                SElement tokenElement = null;
                if (elem is SHelperLiteral)
                {
                    tokenElement = new SEmbeddedLiteral() { Value = ((SHelperLiteral)elem).Value };
                }
                else if (elem is SHelperReference)
                {
                    tokenElement = new SReference(OwningGrammar) { ReferenceName = ((SHelperReference)elem).ReferenceName };
                }
                else if (elem is SCharacterRange && ((SCharacterRange)elem).StartChar == ((SCharacterRange)elem).EndChar)
                {
                    tokenElement = new SSingleSpecialCharacter() { Character = ((SCharacterRange)elem).StartChar };
                }

                if (tokenElement != null)
                {
                    tokenElement.Mode = ElementMode.Token;
                    ret.AddElementInNewAlt(tokenElement);
                }
            }
            return ret;
        }
    }
}
