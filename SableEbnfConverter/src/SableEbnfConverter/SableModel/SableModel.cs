/*
 * Models parts of a SableCC grammar (comments, helper character ranges, embedded literals,
 * extended tokens and alternatives), each of which can print itself in SableCC syntax and validate
 * itself. Three abstract bases hold the shared validation state: an optional external error
 * message, the last ValidateResult, and change notification. Each Validate builds a fresh result,
 * adds an external error only when the level is at most Warning, and stores the result. It then
 * fires Validated and raises PropertyChanged for LastValidationResult. An SAlt validates its
 * elements as child results and pushes its Mode down to them. Two lazily built static tables
 * supply punctuation-to-word fragments and a reserved-name replacement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Text.RegularExpressions;

namespace SableEbnfConverter.SableModel
{
    /// <summary>
    /// Maps punctuation, digits and space to letter-only fragments, which
    /// SEmbeddedLiteral.sanitiseValue appends when building a generated name. Digits have entries
    /// here, but sanitiseValue copies digits as they are before it ever checks this table.
    /// </summary>
    public static class CharacterSubstitutions 
    {
        private static Dictionary<char, string> _substitutions;
        /// <summary>
        /// The first read builds the table, and later reads return the same instance, so any change
        /// made through this property is seen by every later caller.
        /// </summary>
        public static Dictionary<char, string> Substitutions 
        { 
            get
            {
                if( _substitutions == null)
                {
                    init();
                }
                return _substitutions;
            }
        }

        static CharacterSubstitutions()
        {
        }

        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so each character can appear only once in this
        /// list.
        /// </summary>
        private static void init()
        {
            _substitutions = new Dictionary<char,string>();
            _substitutions.Clear();
            _substitutions.Add('!', "Excl");
            _substitutions.Add('"', "Dquote");
            _substitutions.Add('#', "Hash");
            _substitutions.Add('$', "Dol");
            _substitutions.Add('%', "Perc");
            _substitutions.Add('&', "Amp");
            _substitutions.Add('\'', "Squot");
            _substitutions.Add('(', "Opar");
            _substitutions.Add(')', "Cpar");
            _substitutions.Add('*', "Star");
            _substitutions.Add('+', "Plus");
            _substitutions.Add(',', "Com");
            _substitutions.Add('-', "Minu");
            _substitutions.Add('.', "Per");
            _substitutions.Add('/', "Sla");
            _substitutions.Add('0', "Dzero");
            _substitutions.Add('1', "Done");
            _substitutions.Add('2', "Dtwo");
            _substitutions.Add('3', "Dthre");
            _substitutions.Add('4', "Dfour");
            _substitutions.Add('5', "Dfive");
            _substitutions.Add('6', "Dsix");
            _substitutions.Add('7', "Dsev");
            _substitutions.Add('8', "Deigh");
            _substitutions.Add('9', "Dnine");
            _substitutions.Add(':', "Col");
            _substitutions.Add(';', "Scol");
            _substitutions.Add('<', "Slt");
            _substitutions.Add('>', "Sgt");
            _substitutions.Add('=', "Eq");
            _substitutions.Add('?', "Qmark");
            _substitutions.Add('@', "Sat");
            _substitutions.Add('[', "Obr");
            _substitutions.Add(']', "Cbr");
            _substitutions.Add('{', "Ocb");
            _substitutions.Add('}', "Ccb");
            _substitutions.Add('\\', "Bsla");
            _substitutions.Add('|', "Pipe");
            _substitutions.Add('^', "Hat");
            _substitutions.Add('_', "Uscore");
            _substitutions.Add('`', "Oquote");
            _substitutions.Add('~', "Til");
            _substitutions.Add(' ', "Space");
        }
    }

    /// <summary>
    /// Maps a name to a replacement name; the only entry maps class to classkw.
    /// </summary>
    public static class ElementNameExceptions
    {
        private static Dictionary<string, string> _exceptionTable;
        public static Dictionary<string, string> ExceptionTable 
        { 
            get 
            {
                if (_exceptionTable == null)
                {
                    // The dictionary must exist before init runs, because init adds straight to
                    // the field.
                    _exceptionTable = new Dictionary<string, string>();
                    init();
                }
                return _exceptionTable; 
            }
        }

        static ElementNameExceptions()
        {
        }

        private static void init()
        {
            _exceptionTable.Add("class", "classkw"); 
        }
    }

    /// <summary>
    /// Base for items owned by an SGrammar. A subclass's Validate is expected to store its result
    /// in _lastValidateResult, which LastValidationResult then exposes.
    /// </summary>
    public abstract class SGrammarElement : IValidatable, INotifyPropertyChanged
    {
        private SGrammar _owningGrammar;
        protected string _externalErrorMessage;
        protected ValidateResult _lastValidateResult;

        public abstract event EventHandler Validated;
        public abstract ValidateResult Validate();
        public abstract void ClearExternalErrors();

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Null until Validate has run at least once.
        /// </summary>
        public ValidateResult LastValidationResult
        {
            get
            {
                return _lastValidateResult;
            }
        }

        /// <summary>
        /// Unlike the SHelperElement and SElement versions, this revalidates at once, so listeners
        /// to Validated and PropertyChanged see the new message immediately.
        /// </summary>
        public void SetExternalError(string message)
        {
            _externalErrorMessage = message;
            Validate();
        }

        public SGrammarElement(SGrammar owningGrammar)
        {
            _owningGrammar = owningGrammar;
        }

        public SGrammar OwningGrammar
        {
            get
            {
                return _owningGrammar;
            }
        }

        /// <summary>
        /// The checks run in this order and fall back to Other for any other subclass, such as
        /// SComment.
        /// </summary>
        public EELementType ElementType
        {
            get 
            {
                if (this is SProd) return EELementType.Production;
                if (this is SToken) return EELementType.Token;
                if (this is SHelper) return EELementType.Helper;
                return EELementType.Other; 
            }
        }

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Base for helper expression nodes that form a chain: each node can hold one Child, combined
    /// with it by ChildOp.
    /// </summary>
    public abstract class SHelperElement : IValidatable, INotifyPropertyChanged
    {
        private SGrammar _owningGrammar;
        internal SHelperElement _child;
        /// <summary>
        /// A new node combines with its child by Add until ChildOp is set.
        /// </summary>
        internal EHelperChildOp _childOp = EHelperChildOp.Add;
        protected ValidateResult _lastValidateResult;
        protected string _externalErrorMessage;

        public abstract event EventHandler Validated;
        public abstract override string ToString();
        public abstract ValidateResult Validate();

        public event PropertyChangedEventHandler PropertyChanged;


        public SHelperElement(SGrammar owningGrammar)
        {
            _owningGrammar = owningGrammar;
        }

        public SGrammar OwningGrammar
        {
            get
            {
                return _owningGrammar;
            }
        }

        /// <summary>
        /// The setter raises PropertyChanged only when a different object is assigned.
        /// </summary>
        public SHelperElement Child
        {
            get
            {
                return _child;
            }

            set
            {
                if (value != _child)
                {
                    _child = value;
                    if (this.PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("Child"));
                    }
                }
            }
        }

        public EHelperChildOp ChildOp
        {
            get
            {
                return _childOp;
            }
            set
            {
                if (value != _childOp)
                {
                    _childOp = value;
                    if (this.PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("ChildOp"));
                    }
                }
            }
        }

        /// <summary>
        /// Only stores the message; it has no effect until the next Validate call.
        /// </summary>
        public void SetExternalError(string message)
        {
            _externalErrorMessage = message;
        }

        /// <summary>
        /// Walks the whole Child chain, so clearing the head clears every node below it.
        /// </summary>
        public virtual void ClearExternalErrors()
        {
            _externalErrorMessage = null;
            if (Child != null)
            {
                Child.ClearExternalErrors();
            }
        }

        /// <summary>
        /// Gives the text for the child link, for example " + x" for Add, " - x" for any other op,
        /// and an empty string when there is no child.
        /// </summary>
        protected string childToString()
        {
            if (this.Child == null) return "";
            return " " + (this.ChildOp == EHelperChildOp.Add ? "+" : "-") + " " + this.Child;
        }

        public ValidateResult LastValidationResult 
        { 
            get { return _lastValidateResult; } 
        }

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Base for the items inside an alternative. ElementLocalName is optional, and GenerateName
    /// supplies the key that SAlt.GetElementDictionary uses when it is null.
    /// </summary>
    public abstract class SElement : IValidatable, INotifyPropertyChanged
    {
        internal string _elementLocalName;
        internal ElementMode _mode = ElementMode.Production;
        internal EMultiplicity _multiplicity = EMultiplicity.OneToOne;
        protected string _externalErrorMessage;
        protected ValidateResult _lastValidateResult;

        public abstract string GenerateName();
        public abstract override string ToString();
        public abstract ValidateResult Validate();
        public abstract void ClearExternalErrors();

        public abstract event EventHandler Validated;

        public event PropertyChangedEventHandler PropertyChanged;

        public string ElementLocalName
        {
            get
            {
                return _elementLocalName;
            }
            set
            {
                // Compares through the property, so assigning the current value raises no event.
                if (value != this.ElementLocalName)
                {
                    _elementLocalName = value;
                    OnPropertyChanged("ElementLocalName");
                }
            }
        }

        public ElementMode Mode
        {
            get
            {
                return _mode;
            }
            set
            {
                if (value != _mode)
                {
                    _mode = value;
                    OnPropertyChanged("Mode");
                }
            }
        }

        public EMultiplicity Multiplicity
        {
            get
            {
                return _multiplicity;
            }
            set
            {
                if (_multiplicity != value)
                {
                    _multiplicity = value;
                    OnPropertyChanged("Multiplicity");
                }
            }
        }

        /// <summary>
        /// Only stores the message; Validate applies it on its next run.
        /// </summary>
        public void SetExternalError(string message)
        {
            _externalErrorMessage = message;
        }

        public ValidateResult LastValidationResult
        {
            get { return _lastValidateResult; }
        }

        protected void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// A comment line in the grammar. It has no content rules, so Validate ends at Valid unless an
    /// external error is set.
    /// </summary>
    public class SComment : SGrammarElement, IValidatable
    {
        internal string _commentText;

        public override event EventHandler Validated;

        public SComment(SGrammar owner)
            : base(owner)
        {
        }

        public string CommentText
        {
            get
            {
                return _commentText;
            }

            set
            {
                if (_commentText != value)
                {
                    _commentText = value;
                    OnPropertyChanged("CommentText");
                }
            }
        }

        public override ValidateResult Validate()
        {
            ValidateResult result = new ValidateResult(this);

            // A fresh result is used, so an external error is the only thing that can raise a
            // comment's level. The result is stored before Validated fires.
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

        public override void ClearExternalErrors()
        {
            _externalErrorMessage = null;
        }
    }

    /// <summary>
    /// A helper range of characters. Unlike the other setters here, StartChar and EndChar raise
    /// PropertyChanged even when the value does not change.
    /// </summary>
    public class SCharacterRange : SHelperElement, IValidatable
    {
        private char _startChar;
        private char _endChar;

        public override event EventHandler Validated;

        public SCharacterRange(SGrammar owningGrammar)
            : base(owningGrammar)
        {
        }

        public char StartChar
        {
            get 
            { 
                return _startChar; 
            }
            
            set
            {
                _startChar = value;
                OnPropertyChanged("StartChar");
            }
        }

        public char EndChar
        {
            get 
            { 
                return _endChar; 
            }
            
            set
            {
                _endChar = value;
                OnPropertyChanged("EndChar");
            }
        }

        /// <summary>
        /// For example, a range from 'z' to 'a' prints as [a .. z]. With a child it is wrapped
        /// again, as [[a .. z]+child], with no spaces around the operator.
        /// </summary>
        public override string ToString()
        {
            // A reversed range is printed in order, but the model keeps it as it is, so Validate
            // still reports it as back-to-front.
            char startChar = this.StartChar, endChar = this.EndChar;
            if (startChar > endChar)
            {
                char tmpCharForSwap = startChar;
                startChar = endChar;
                endChar = tmpCharForSwap;
            }
            string str = "[" + Utility.CharToSableChar(startChar) + " .. "
                + Utility.CharToSableChar(endChar) + "]";
            if (this.Child != null)
            {
                str = "[" + str + (this.ChildOp == EHelperChildOp.Add ? "+" : "-") + this.Child.ToString() + "]";
            }

            return str;
        }

        /// <summary>
        /// Checks the range order, then validates the child and adds its result. An external error
        /// is applied against the level as it stands after the child is added.
        /// </summary>
        public override ValidateResult Validate()
        {
            ValidateResult result = new ValidateResult(this);

            // Equal start and end characters pass, since only a strictly greater start is
            // reported.
            if (this.StartChar > this.EndChar)
            {
                result.Level = ValidationLevel.Error;
                result.Message = "Character range back-to-front!";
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

    /// <summary>
    /// A quoted literal string inside an alternative.
    /// </summary>
    public class SEmbeddedLiteral : SElement, IValidatable
    {
        private string _name;
        internal string _value;

        public override event EventHandler Validated;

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
        /// The name is worked out once and cached, so later changes to Value do not change the
        /// generated name.
        /// </summary>
        public override string GenerateName()
        {
            if (_name == null)
            {
                _name = sanitiseValue();
            }
            return _name;
        }

        /// <summary>
        /// Builds "ext" plus a letters-and-digits form of Value. For example, a+b gives extaPlusb,
        /// because + is in the substitution table. A run of characters outside the table, as in
        /// xéèy, becomes one underscore, giving extx_y. Since previousChar starts as '_', a leading
        /// run adds nothing, so éx gives extx.
        /// </summary>
        private string sanitiseValue()
        {
            string cleanVal = "ext";

            char previousChar = '_';

            for (int i = 0; i < this.Value.Length; i++)
            {
                char c = this.Value[i];

                if ((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9'))
                {
                    // add character as-is
                    cleanVal += c;

                    // record this as the last character we added
                    previousChar = c;
                }
                else if (CharacterSubstitutions.Substitutions.ContainsKey(c))
                {
                    // special character - needs substitution
                    cleanVal += CharacterSubstitutions.Substitutions[c];

                    // record this as the last character we added
                    previousChar = c;
                }
                else
                {
                    // it's something else (like a multi-byte character in UTF-8
                    // or UTF-16) and we don't want it in the sanitised string

                    // but we do want to retain the general shape of the sanitised name
                    // by including an underscore character to represent a run of
                    // invalid characters in the name
                    if (previousChar != '_')
                    {
                        // don't do it if there are already underscores at the end
                        cleanVal += '_';

                        // record the underscore as the last character in the string
                        previousChar = '_';
                    }
                }
            }

            return cleanVal;
        }

        public override string ToString()
        {
            // A null or empty value prints as an empty pair of quotes. Validate reports null and
            // empty values as errors.
            if (string.IsNullOrEmpty(this.Value)) return "''";

            // SableCC has no escape inside a string, so each quote is its own literal ''' joined
            // to the quoted parts beside it, and no empty '' is written. For example, it's becomes
            // 'it' ''' 's', 'a' becomes ''' 'a' ''', and a lone quote becomes '''.
            string[] parts = this.Value.Split('\'');
            // Split yields one more part than there are quotes, so a quote literal goes before
            // every part but the first.
            List<string> pieces = new List<string>();
            for (int i = 0; i < parts.Length; i++)
            {
                if (i > 0) pieces.Add("'''");
                if (parts[i].Length > 0) pieces.Add("'" + parts[i] + "'");
            }
            return string.Join(" ", pieces);
        }

        /// <summary>
        /// A null or empty value gives Error, which is above Warning, so an external message is
        /// then ignored and the built-in message stays.
        /// </summary>
        public override ValidateResult Validate()
        {
            ValidateResult result = new ValidateResult(this, ValidationLevel.Valid, null);
            if (this.Value == null)
            {
                result = new ValidateResult(this, ValidationLevel.Error, "Value cannot be null.");
            }
            else if (this.Value.Length == 0)
            {
                result = new ValidateResult(this, ValidationLevel.Error, "Value cannot be empty.");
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

        public override void ClearExternalErrors()
        {
            _externalErrorMessage = null;
        }
    }

    /// <summary>
    /// An element written as ?content?. It is always reported at least as a Warning because it has
    /// no SableCC mapping.
    /// </summary>
    public class SExtendedToken : SElement, IValidatable
    {
        private string _name;
        internal string _content;

        public override event EventHandler Validated;

        public string Content
        {
            get
            {
                return _content;
            }

            set
            {
                if (value != _content)
                {
                    _content = value;
                    OnPropertyChanged("Content");
                }
            }
        }

        /// <summary>
        /// Cached on first call, so later changes to Content do not change the generated name.
        /// </summary>
        public override string GenerateName()
        {
            if (_name == null)
            {
                _name = sanitise();
            }
            return _name;
        }

        /// <summary>
        /// Unlike sanitiseValue, this uses no substitution table, so every run of non-alphanumeric
        /// characters, punctuation included, becomes a single underscore. For example, a-b c gives
        /// exta_b_c, and --x gives extx because a leading run adds nothing.
        /// </summary>
        private string sanitise()
        {
            string cleanVal = "ext";

            char previousChar = '_';

            for (int i = 0; i < this.Content.Length; i++)
            {
                char c = this.Content[i];

                if ((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9'))
                {
                    // add character as-is
                    cleanVal += c;

                    // record this as the last character we added
                    previousChar = c;
                }
                else
                {
                    // it's something else (like a multi-byte character in UTF-8
                    // or UTF-16) and we don't want it in the sanitised string

                    // but we do want to retain the general shape of the sanitised name
                    // by including an underscore character to represent a run of
                    // invalid characters in the name
                    if (previousChar != '_')
                    {
                        // don't do it if there are already underscores at the end
                        cleanVal += '_';

                        // record the underscore as the last character in the string
                        previousChar = '_';
                    }
                }
            }

            return cleanVal;
        }

        /// <summary>
        /// Content is written between the question marks with no escaping.
        /// </summary>
        public override string ToString()
        {
            return "?" + this.Content + "?";
        }

        public override ValidateResult Validate()
        {
            // Always at least a warning, because an extended token has no mapping.
            ValidateResult result = new ValidateResult(this, ValidationLevel.Warning, "Extended token cannot be mapped to SableCC model.");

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

        public override void ClearExternalErrors()
        {
            _externalErrorMessage = null;
        }
    }

    /// <summary>
    /// One alternative of a production: a sequence of elements with an optional name.
    /// </summary>
    public class SAlt : IValidatable, INotifyPropertyChanged
    {
        /// <summary>
        /// The list is public and can be edited directly. Elements added after a Mode change keep
        /// their own mode until Mode changes again.
        /// </summary>
        public List<SElement> Elements = new List<SElement>();
        private string _externalErrorMessage;
        private ElementMode _mode = ElementMode.Production;
        internal string _name;
        protected ValidateResult _lastValidateResult;

        public event EventHandler Validated;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                if (value != _name)
                {
                    _name = value;
                    if (this.PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("Name"));
                    }
                }
            }
        }

        /// <summary>
        /// Keys each element by its local name, or by its generated name when the local name is
        /// null. ToDictionary throws ArgumentException on a duplicate key, for example when two
        /// unnamed elements generate the same name.
        /// </summary>
        public Dictionary<string, SElement> GetElementDictionary()
        {
            return 
                (from e in this.Elements
                 select new { key = e.ElementLocalName == null ? e.GenerateName() : e.ElementLocalName, element = e }).ToDictionary(x => x.key, x => x.element);
 
        }

        public ElementMode Mode
        {
            get
            {
                return _mode;
            }
            // Pushes the new mode to every element now in the list, then raises PropertyChanged.
            // An unchanged value does nothing.
            set
            {
                if (_mode != value)
                {
                    _mode = value;
                    foreach (SElement e in this.Elements)
                    {
                        e.Mode = value;
                    }
                    if (this.PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("Mode"));
                    }
                }
            }
        }

        /// <summary>
        /// For example, the name foo with elements a and b prints {foo} a b in Production mode. In
        /// any other mode the name is left out and only a b is printed.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            if (this.Name != null && this.Mode == ElementMode.Production)
            {
                sb.Append("{" + this.Name + "} ");
            }
            for (int i = 0; i < this.Elements.Count; i++)
            {
                if (i > 0) sb.Append(" ");
                sb.Append(this.Elements[i]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// The checks run in this order: elements, name, sibling references, empty list. Each
        /// failing check overwrites Message, so the message from the last failing check is the one
        /// that remains.
        /// </summary>
        public ValidateResult Validate()
        {
            ValidateResult result = new ValidateResult(this);

            foreach (SElement e in this.Elements)
            {
                result.AddChild(e.Validate());
            }

            if (this.Name != null)
            {
                // check that the name only contains valid characters
                string regExPattern = @"^[a-z]{1,1}[a-z0-9_]{1,}$";
                Match match = Regex.Match(this.Name, regExPattern);
                // A failed match has no captures, which is how a mismatch is detected here.
                if (match.Captures.Count == 0)
                {
                    result.RaiseLevel(ValidationLevel.Error);
                    result.Message = "Name is not valid. Alternative name must consist of lower-case letters, "
                        + "digits and underscores only.";
                }
            }

            // For each group returned, one member with a null or empty local name makes the whole
            // alternative an Error.
            var refs = GrammarProcessor.FindSiblingReferences(this.Elements);
            foreach (KeyValuePair<string, List<SElement>> kvp in refs)
            {
                if (kvp.Value.Any(x => x.ElementLocalName == null || x.ElementLocalName == ""))
                {
                    // Level is assigned rather than raised, which sets it to Error whatever the
                    // child results gave.
                    result.Level = ValidationLevel.Error;
                    result.Message = "References to " + kvp.Key + " contained in alternative are not uniquely named.";
                }
            }

            // Checked last, so an empty alternative always reports this message even if the name
            // check also failed.
            if (this.Elements.Count == 0)
            {
                result.Level = ValidationLevel.Error;
                result.Message = "Alternative must contain at least one element.";
            }

            // Only results at Warning or below take the external message. An Error from any check
            // above keeps its own message.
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
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("LastValidationResult"));
            }

            return result;
        }

        /// <summary>
        /// Only stores the message; it is reported on the next Validate.
        /// </summary>
        public void SetExternalError(string message)
        {
            _externalErrorMessage = message;
        }

        /// <summary>
        /// Clears this alternative's message and each element's message. The list is walked as it
        /// stands at the time of the call.
        /// </summary>
        public void ClearExternalErrors()
        {
            _externalErrorMessage = null;
            foreach (SElement e in this.Elements)
            {
                e.ClearExternalErrors();
            }
        }

        public ValidateResult LastValidationResult 
        { 
            get { return _lastValidateResult; } 
        }
    }


}
