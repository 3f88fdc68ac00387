using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SableCCAdapter
{
    /// <summary>
    /// A utility class for analyzing and extracting information about the SableCC output (both normal and error streams)
    /// </summary>
    public static class SableOutputErrorScraper
    {
        const string SHIFT_REDUCE_ERROR = "shift/reduce conflict in state";
        const string REDUCE_REDUCE_ERROR = "reduce/reduce conflict in state";

        /// <summary>
        /// The generic method that attempts to scrape all outputs and resolve all SableGrammarErrors from them
        /// </summary>
        /// <param name="sableOutput">The standard output stream that was produced in running Sable</param>
        /// <param name="sableErrorOutput">The standard error stream that was produced in running Sable</param>
        /// <returns>A list of all the SableGrammarErrors that occurs in producing the Glr grammar</returns>
        public static IEnumerable<SableGrammarError> ScrapeOutput(string sableOutput, string sableErrorOutput)
        {
            var errorList = new List<SableGrammarError>();
            // Removing carriage returns lets a split on '\n' handle both CRLF and LF output.
            sableOutput = sableOutput.Replace("\r", "");
            Boolean inErrorSection = false;
            string elementName = null;
            StringBuilder errorText = null;
            SableGrammarError currentError = null;
            foreach (string line in sableOutput.Split('\n'))
            {

                // Reaching a new conflict line while still inside a section starts a new record
                // and discards the unfinished one.
                if (line.Contains(SHIFT_REDUCE_ERROR) || line.Contains(REDUCE_REDUCE_ERROR))
                {
                    inErrorSection = true;
                    errorText = new StringBuilder();
                    // If " on " is missing, IndexOf returns -1, nameStart becomes 3, and the
                    // substring is taken from the wrong place.
                    int nameStart = line.IndexOf(" on ") + 4;
                    // If no space follows the name, the length goes negative and Substring throws.
                    int nameLength = line.IndexOf(' ', nameStart) - nameStart;
                    // For example, "... on TIdent reduce" gives "TIdent", which is stored as type
                    // Token with the name "ident".
                    elementName = line.Substring(nameStart, nameLength);

                    SableGrammarError.SableELementType elementType;
                    switch (elementName[0])
                    {
                        case 'P':
                            elementType = SableGrammarError.SableELementType.Production;
                            break;
                        case 'T':
                            elementType = SableGrammarError.SableELementType.Token;
                            break;
                        case 'H':
                            elementType = SableGrammarError.SableELementType.Helper;
                            break;
                        default:
                            elementType = SableGrammarError.SableELementType.Unknown;
                            break;
                    }
                    // The type prefix letter is removed only when there is one; "EOF" has none.
                    if (elementType != SableGrammarError.SableELementType.Unknown)
                    {
                        elementName = elementName.Substring(1);
                    }

                    if (line.Contains(REDUCE_REDUCE_ERROR))
                    {
                        currentError = new SableGrammarError(SableGrammarError.ErrorType.ReduceReduce);
                    }
                    else
                    {
                        currentError = new SableGrammarError(SableGrammarError.ErrorType.ShiftReduce);
                    }
                    // For example, "ExprList" becomes "expr_list".
                    currentError.AffectedElementName = composeUnderscoreSeparated(splitPascalOrCamelCase(elementName));
                    currentError.AffectedElementType = elementType;
                }

                // The conflict line itself is the first line of FullText, because this check also
                // runs on that same line.
                if (inErrorSection)
                {
                    if (line.Trim().Length == 0)
                    {
                        // Only a blank line closes a record, so a conflict still open at the end
                        // of the output is never added.
                        inErrorSection = false;
                        currentError.FullText = errorText.ToString();
                        errorList.Add(currentError);
                    }
                    else
                    {
                        errorText.AppendLine(line);
                    }
                }
            }

            // The error stream holds the exception SableCC stops with. One whose message stands on
            // its own line, such as "...ParserException: [3,6] expecting: ';'", is a grammar syntax
            // error; a conflict's exception has an empty message and its text, already read above,
            // on the lines after it.
            foreach (string line in sableErrorOutput.Replace("\r", "").Split('\n'))
            {
                int messageStart = line.IndexOf("Exception: ");
                if (messageStart > 0 && !Char.IsWhiteSpace(line[0]) && line.Substring(messageStart + 11).Trim().Length > 0)
                {
                    errorList.Add(new SableGrammarError(SableGrammarError.ErrorType.GrammarSyntax) { FullText = line });
                }
            }

            return errorList;
        }

        /// <summary>
        /// A private helper method that splits Pascal-And-Camel-Case strings and splits recognizable words (all lower case)
        /// to a collection of strings
        /// </summary>
        /// <param name="input">The input Pascal-And-Camel-Case string</param>
        /// <returns>An enumerable collection of strings of separate words in the input string</returns>
        private static IEnumerable<string> splitPascalOrCamelCase(string input)
        {
            var outputList = new List<string>();
            var currentWord = "";

            for (int len = input.Length, i = 0; i < len; i++)
            {
                if (Char.IsUpper(input[i]))
                {
                    // This stops an empty first word when the name starts with an uppercase
                    // letter; for example, "ExprList" becomes ["expr", "list"].
                    if (outputList.Count > 0 || currentWord.Length > 0)
                    {
                        outputList.Add(currentWord);
                        currentWord = "";
                    }
                }
                currentWord += input[i].ToString().ToLower();
            }
            if (currentWord.Length > 0)
            {
                outputList.Add(currentWord);

            }
            return outputList;
        }

        /// <summary>
        /// A private helper method that splits an enumerable collection of strings into an underscore separated name
        /// </summary>
        /// <param name="input">The list of strings to aggregate</param>
        /// <returns>An underscore delimited collection of strings</returns>
        private static string composeUnderscoreSeparated(IEnumerable<string> input)
        {
            var output = "";
            // If the input is empty, the result is the empty string.
            foreach (string s in input)
            {
                if (output.Length > 0)
                {
                    output += "_";
                }
                output += s;
            }
            return output;
        }

    }
}
