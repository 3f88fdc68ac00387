using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SableEbnfConverter.SableModel
{
    /// <summary>
    /// Operations over a whole grammar or alternative that the model classes and the editor share.
    /// </summary>
    public static class GrammarProcessor
    {
        /// <summary>
        /// Groups the production-mode references of one alternative by the name they refer to;
        /// only names referred to two or more times are returned.
        /// </summary>
        public static Dictionary<string, List<SElement>> FindSiblingReferences(List<SElement> elements)
        {
            return elements.OfType<SReference>()
                .Where(x => x.Mode == ElementMode.Production && x.ReferenceName != null)
                .GroupBy(x => x.ReferenceName)
                .Where(g => g.Count() > 1)
                .ToDictionary(g => g.Key, g => g.Cast<SElement>().ToList());
        }

        /// <summary>
        /// Makes a mapped grammar one that validates and SableCC accepts: token alternatives in
        /// token mode, every name a valid SableCC identifier (references follow), all alternatives
        /// of a production named, and repeated references in an alternative named apart.
        /// </summary>
        public static void CleanGrammar(SGrammar grammar)
        {
            foreach (SAlt alt in grammar.Tokens.SelectMany(x => x.Alts))
            {
                alt.Mode = ElementMode.Token;
                alt.Elements.ForEach(x => x.Mode = ElementMode.Token);
            }

            // Targets are resolved before any name changes, so shared names cannot mislead them.
            var targets = FindReferences(grammar).Select(x => new { reference = x, target = x.FindTarget() }).ToList();
            var indexedTokens = grammar.TokenIndex.ToDictionary(x => x.Key, x => grammar.Tokens.FirstOrDefault(t => t.Name == x.Value));
            // Tokens and productions share the names SableCC resolves a reference by, so one set
            // keeps "Block" and "block" apart; helpers have their own.
            var tokenAndProductionNames = new HashSet<string>();
            renameAll(grammar.Helpers, new HashSet<string>());
            renameAll(grammar.Tokens, tokenAndProductionNames);
            renameAll(grammar.Productions.OfType<SProd>(), tokenAndProductionNames);
            foreach (var t in targets.Where(x => x.target != null))
            {
                t.reference.ReferenceName = t.target.Name;
            }
            foreach (var t in indexedTokens.Where(x => x.Value != null))
            {
                grammar.TokenIndex[t.Key] = t.Value.Name;
            }

            foreach (SProd prod in grammar.Productions.OfType<SProd>())
            {
                var altNames = new HashSet<string>();
                for (int i = 0; i < prod.Alternatives.Count; i++)
                {
                    SAlt alt = prod.Alternatives[i];
                    if (alt.Name != null || prod.Alternatives.Count > 1)
                    {
                        alt.Name = uniqueName(toSableIdentifier(alt.Name ?? prod.Name + "_alt" + (i + 1)), altNames);
                    }
                    nameSiblingReferences(alt);
                }
            }
        }

        /// <summary>
        /// Lower-case letters, digits and underscores before a letter stay; upper case is lowered, other
        /// characters (and a leading digit) become their CharacterSubstitutions word, and a name in
        /// ElementNameExceptions is replaced. "For-Each" gives "forminueach", "class" "classkw".
        /// </summary>
        private static string toSableIdentifier(string name)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in name ?? "")
            {
                char lower = Char.ToLowerInvariant(c);
                bool first = sb.Length == 0;
                if ((lower >= 'a' && lower <= 'z') || (lower >= '0' && lower <= '9' && !first))
                {
                    sb.Append(lower);
                }
                else if (c == '_' && !first)
                {
                    sb.Append('_');
                }
                else if (CharacterSubstitutions.Substitutions.ContainsKey(c))
                {
                    sb.Append(CharacterSubstitutions.Substitutions[c].ToLowerInvariant());
                }
            }
            // SableCC takes an underscore only before a letter.
            string ret = Regex.Replace(Regex.Replace(sb.ToString(), "_+(?![a-z])", ""), "_+", "_");
            if (ret.Length == 0) ret = "unnamed";
            return ElementNameExceptions.ExceptionTable.ContainsKey(ret) ? ElementNameExceptions.ExceptionTable[ret] : ret;
        }

        /// <summary>
        /// Every reference in the grammar: in alternatives, in helpers (children included) and the
        /// ignored tokens.
        /// </summary>
        internal static IEnumerable<IReference> FindReferences(SGrammar grammar)
        {
            var alts = grammar.Tokens.SelectMany(x => x.Alts).Concat(grammar.Productions.OfType<SProd>().SelectMany(x => x.Alternatives));
            var helperElements = new List<SHelperElement>();
            foreach (SHelperElement e in grammar.Helpers.SelectMany(x => x.Elements))
            {
                for (SHelperElement c = e; c != null; c = c.Child) helperElements.Add(c);
            }
            return alts.SelectMany(x => x.Elements).OfType<IReference>()
                .Concat(helperElements.OfType<IReference>())
                .Concat(grammar.IgnoredTokens);
        }

        private static void renameAll(IEnumerable<SNamedGrammarElement> elements, HashSet<string> names)
        {
            foreach (SNamedGrammarElement e in elements)
            {
                e.Name = uniqueName(toSableIdentifier(e.Name), names);
            }
        }

        private static void nameSiblingReferences(SAlt alt)
        {
            var localNames = new HashSet<string>(alt.Elements.Where(x => x.ElementLocalName != null).Select(x => x.ElementLocalName));
            foreach (KeyValuePair<string, List<SElement>> group in FindSiblingReferences(alt.Elements))
            {
                foreach (SElement e in group.Value.Where(x => String.IsNullOrEmpty(x.ElementLocalName)))
                {
                    e.ElementLocalName = uniqueName(group.Key + "1", localNames, group.Key);
                }
            }
        }

        /// <summary>
        /// Adds the name to the taken set, numbering it (from 2, or from 1 after stem) while taken.
        /// </summary>
        private static string uniqueName(string name, HashSet<string> taken, string stem = null)
        {
            string ret = name;
            for (int i = 2; taken.Contains(ret); i++)
            {
                ret = (stem ?? name) + i;
            }
            taken.Add(ret);
            return ret;
        }
    }
}
