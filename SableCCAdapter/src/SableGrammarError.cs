using System;

namespace SableCCAdapter
{
    /// <summary>
    /// An object that holds information about shift/reduce and reduce/reduce errors
    /// </summary>
    public class SableGrammarError
    {
        #region Public enum and methods
        /// <summary>
        /// The error type of the error. This can be a shift/reduce problem, a reduce/reduce
        /// problem or a general sable grammar syntax error.
        /// </summary>
        public enum ErrorType
        {
            /// <summary>
            /// Indicates this is a shift/reduce issue
            /// </summary>
            ShiftReduce,

            /// <summary>
            /// Indicates this is a reduce/reduce issue
            /// </summary>
            ReduceReduce,

            /// <summary>
            /// Indicates this is an issue with the basic syntax of the grammar
            /// </summary>
            GrammarSyntax
        };

        /// <summary>
        /// The type of the Sable grammar element (production, helper or token)
        /// </summary>
        public enum SableELementType
        {
            /// <summary>
            /// Indicates instance is of type Sable production
            /// </summary>
            Production = 'P',

            /// <summary>
            /// Indicates instance is of type Sable helper
            /// </summary>
            Helper = 'H',

            /// <summary>
            /// Indicates instance is of type Sable token
            /// </summary>
            Token = 'T',

            /// <summary>
            /// Indicates the type cannot be determined
            /// </summary>
            Unknown = 'U'
        };

        /// <summary>
        /// The name of the Sable element that the error is associated to. This may be null if it cannot be determined
        /// </summary>
        public string AffectedElementName;

        /// <summary>
        /// The type of Sable element that the name refers to (eg. token, helper)
        /// </summary>
        public SableELementType AffectedElementType = SableELementType.Unknown;

        /// <summary>
        /// The full text of the sable error. This is simply a snippet of raw Sable output detailing
        /// the error.
        /// </summary>
        public string FullText;

        /// <summary>
        /// The type of error that occurred during the generation of the Glr Parser
        /// </summary>
        public ErrorType Type
        {
            get;
            private set;
        }

        #endregion

        #region Ctor

        /// <summary>
        /// Ctor that only takes in a type in the constructor (Type, AffectedElementname, AffectedElementType must be set separately)
        /// </summary>
        /// <param name="type">The Sable error type</param>
        public SableGrammarError(ErrorType type)
        {
            this.Type = type;
        }

        #endregion

    }



}
