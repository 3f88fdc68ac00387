using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SableEbnfConverter.SableModel
{
    /// <summary>
    /// A whole SableCC grammar: helpers, tokens, ignored tokens and productions (with comments).
    /// </summary>
    public class SGrammar : IValidatable
    {
        private ValidateResult _lastValidateResult;
        private string _externalErrorMessage;

        public List<SHelper> Helpers = new List<SHelper>();
        public List<SToken> Tokens = new List<SToken>();

        /// <summary>
        /// Productions, and the comments that stand between them.
        /// </summary>
        public List<SGrammarElement> Productions = new List<SGrammarElement>();

        /// <summary>
        /// References to the ignored tokens by name.
        /// </summary>
        public List<SReference> IgnoredTokens = new List<SReference>();

        /// <summary>
        /// Literal text to the name of the token the mappers made for it.
        /// </summary>
        public Dictionary<string, string> TokenIndex = new Dictionary<string, string>();

        public event EventHandler Validated;

        /// <summary>
        /// Raised whenever an element is added, removed, converted, renamed or (un)ignored.
        /// </summary>
        public event EventHandler ElementListUpdated;

        public ValidateResult LastValidationResult
        {
            get { return _lastValidateResult; }
        }

        /// <summary>
        /// Finds the element of that name whose kind (helper 0, token 1, production 2) is at most
        /// the mode; a scope other than Default keeps only productions or only tokens. When kinds
        /// share a name the highest qualifying kind wins: production, then token, then helper.
        /// </summary>
        public SNamedGrammarElement FindNamedElement(string name, EReferenceMode mode, EReferenceScope scope)
        {
            IEnumerable<SNamedGrammarElement> candidates = Productions.OfType<SProd>().Cast<SNamedGrammarElement>()
                .Concat(Tokens).Concat(Helpers);
            return candidates.FirstOrDefault(x => x.Name == name
                && kindOf(x) <= (int)mode
                && (scope != EReferenceScope.ProductionsOnly || x is SProd)
                && (scope != EReferenceScope.TokensOnly || x is SToken));
        }

        private static int kindOf(SNamedGrammarElement element)
        {
            return element is SProd ? 2 : element is SToken ? 1 : 0;
        }

        /// <summary>
        /// Validates every element; each element's result is a child of the grammar's result.
        /// </summary>
        public ValidateResult Validate()
        {
            ValidateResult result = new ValidateResult(this);
            foreach (SHelper h in Helpers) result.AddChild(h.Validate());
            foreach (SToken t in Tokens) result.AddChild(t.Validate());
            foreach (SReference r in IgnoredTokens) result.AddChild(r.Validate());
            foreach (SGrammarElement p in Productions) result.AddChild(p.Validate());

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
            return result;
        }

        public void SetExternalError(string message)
        {
            _externalErrorMessage = message;
        }

        public void ClearExternalErrors()
        {
            _externalErrorMessage = null;
            foreach (SHelper h in Helpers) h.ClearExternalErrors();
            foreach (SToken t in Tokens) t.ClearExternalErrors();
            foreach (SReference r in IgnoredTokens) r.ClearExternalErrors();
            foreach (SGrammarElement p in Productions) p.ClearExternalErrors();
        }

        #region Grammar operations
        public void ConvertProdToToken(SProd prod)
        {
            replaceElement(prod, prod.CreateTokenOfProd());
        }

        public void ConvertTokenToProd(SToken token)
        {
            replaceElement(token, token.ConvertToProduction());
        }

        public void ConvertTokenToHelper(SToken token)
        {
            replaceElement(token, token.ConvertToHelper());
        }

        public void ConvertHelperToToken(SHelper helper)
        {
            replaceElement(helper, helper.ConvertToToken());
        }

        public void IgnoreToken(SToken token)
        {
            IgnoredTokens.Add(new SReference(this) { ReferenceName = token.Name, SearchScope = EReferenceScope.TokensOnly });
            onElementListUpdated();
        }

        public void UnignoreToken(SToken token)
        {
            IgnoredTokens.RemoveAll(x => x.ReferenceName == token.Name);
            onElementListUpdated();
        }

        /// <summary>
        /// Renames the element and every reference that resolves to it, ignored tokens included.
        /// </summary>
        public void RenameElementAndReferences(SNamedGrammarElement element, string newName)
        {
            var references = GrammarProcessor.FindReferences(this).Where(x => x.FindTarget() == element).ToList();
            if (element is SToken)
            {
                foreach (string literal in TokenIndex.Where(x => x.Value == element.Name).Select(x => x.Key).ToList())
                {
                    TokenIndex[literal] = newName;
                }
            }
            element.Name = newName;
            foreach (IReference r in references)
            {
                r.ReferenceName = newName;
            }
            onElementListUpdated();
        }

        public void AddElement(SNamedGrammarElement element)
        {
            if (element is SHelper) Helpers.Add((SHelper)element);
            else if (element is SToken) Tokens.Add((SToken)element);
            else Productions.Add(element);
            onElementListUpdated();
        }

        public void RemoveElement(SGrammarElement element)
        {
            removeFromLists(element);
            onElementListUpdated();
        }

        /// <summary>
        /// The replacement is added at the end of its own list.
        /// </summary>
        private void replaceElement(SGrammarElement oldElement, SNamedGrammarElement newElement)
        {
            removeFromLists(oldElement);
            AddElement(newElement);
        }

        private void removeFromLists(SGrammarElement element)
        {
            Helpers.Remove(element as SHelper);
            Tokens.Remove(element as SToken);
            Productions.Remove(element);
        }

        private void onElementListUpdated()
        {
            if (ElementListUpdated != null)
            {
                ElementListUpdated(this, new EventArgs());
            }
        }
        #endregion

        /// <summary>
        /// The grammar as a SableCC 3 grammar file; empty sections are left out.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            appendSection(sb, "Helpers", Helpers);
            appendSection(sb, "Tokens", Tokens);
            if (IgnoredTokens.Count > 0)
            {
                sb.Append("Ignored Tokens\r\n\t" + String.Join(", ", IgnoredTokens.Select(x => x.ReferenceName)) + ";\r\n\r\n");
            }
            appendSection(sb, "Productions", Productions);
            return sb.ToString();
        }

        private static void appendSection(StringBuilder sb, string title, IEnumerable<SGrammarElement> elements)
        {
            if (!elements.Any()) return;
            sb.Append(title + "\r\n");
            foreach (SGrammarElement e in elements)
            {
                SComment comment = e as SComment;
                // "*/" would end the SableCC comment early.
                sb.Append("\t" + (comment != null ? "/* " + (comment.CommentText ?? "").Replace("*/", "* /") + " */" : e.ToString()) + "\r\n");
            }
            sb.Append("\r\n");
        }
    }
}
