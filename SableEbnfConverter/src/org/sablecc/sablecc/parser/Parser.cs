/*
 * Runs a table-driven shift-reduce parse over the tokens from a Lexer and builds a syntax tree
 * whose root is a Start node holding a PGrammar and the final EOF token. Parse drives the loop. It
 * sets aside tokens that TokenIndex gives no column, looks up the action for the current state and
 * token in actionTable, and then shifts the token, reduces by calling one of the builders New0 to
 * New268, returns on accept, or throws on error. Each builder pops the node lists of the symbols
 * it consumes from the shared stack and returns a new list. Parse pushes that list under the state
 * that GoTo finds, and because GoTo reads the state left on top after those pops, the builder must
 * run first.
 */
using org.sablecc.sablecc.lexer;
using org.sablecc.sablecc.node;
using System.Collections;
using org.sablecc.sablecc.analysis;


namespace org.sablecc.sablecc.parser
{
    public partial class Parser
    {
        /// <summary>
        /// Gives callers the Analysis in which Parse stores, for each significant token, the run of
        /// ignored tokens that came directly before it. It is filled as a side effect of Parse, so
        /// it is only complete once Parse has returned.
        /// </summary>
        public Analysis IgnoredTokens
        {
            get
            {
                return ignoredTokens;
            }
        }
        /// <summary>
        /// Starts as an AnalysisAdapter. Parse only calls SetIn on it, keyed by the token that
        /// follows a run of ignored tokens, so a token with no ignored tokens before it gets no
        /// entry from this code.
        /// </summary>
        private Analysis ignoredTokens = new AnalysisAdapter();

        /// <summary>
        /// Set to the list passed to each Push call. It is overwritten on every push, so it
        /// reflects the entry most recently pushed, which after a reduction's pops is not
        /// necessarily an entry still on the stack.
        /// </summary>
        protected ArrayList nodeList;

        /// <summary>
        /// The token source. Parse uses Peek to inspect the lookahead without consuming it, and
        /// calls Next only to move an ignored token into a run, to shift a token, or to take the
        /// final EOF on accept.
        /// </summary>
        private Lexer lexer;

        /// <summary>
        /// The parse stack of State entries, each pairing an automaton state number with the node
        /// list built for the symbol that led to it. Parse pushes the bottom entry with state 0 and
        /// a null list, and every shift or reduction adds one entry on top.
        /// </summary>
        private Stack stack = new Stack();

        /// <summary>
        /// The state number the most recent shift moved to. It is written in the SHIFT case of
        /// Parse.
        /// </summary>
        private int last_shift;
        /// <summary>
        /// Position of the current lookahead token, captured on every pass of the Parse loop before
        /// the action lookup so that the ERROR case can report where parsing stopped.
        /// </summary>
        private int last_pos;
        /// <summary>
        /// Line of the current lookahead token, captured together with last_pos and used as the
        /// first number in the bracketed prefix of an error message.
        /// </summary>
        private int last_line;
        /// <summary>
        /// The lookahead token at the time of the latest action lookup. It is handed to
        /// ParserException so a caller can reach the token that had no valid action.
        /// </summary>
        private Token last_token;

        /// <summary>
        /// A visitor reused for every token. Index resets its index field to -1 and lets the token
        /// apply the visitor, so afterwards the field holds the token's column in actionTable, or
        /// -1 if the visitor set nothing for that token.
        /// </summary>
        private TokenIndex converter = new TokenIndex();
        /// <summary>
        /// Scratch pair reused on each step. action[0] is one of SHIFT, REDUCE, ACCEPT or ERROR,
        /// and action[1] is that action's argument: a target state, a rule number, or an index into
        /// errors.
        /// </summary>
        int[] action = new int[2];

        /// <summary>
        /// Action codes as they appear in the second column of each actionTable row. The switch in
        /// Parse dispatches on them, so their values must match the ones used in the table.
        /// </summary>
        private const int SHIFT = 0;
        /// <summary>
        /// For REDUCE the row's third column is a rule number between 0 and 268, and it selects the
        /// builder method in Parse's inner switch.
        /// </summary>
        private const int REDUCE = 1;
        /// <summary>
        /// ACCEPT ends the parse. Parse takes the EOF token and the top node list and returns a
        /// Start node.
        /// </summary>
        private const int ACCEPT = 2;
        /// <summary>
        /// For ERROR the row's third column indexes errors, and that entry in turn indexes
        /// errorMessages to get the text of the exception.
        /// </summary>
        private const int ERROR = 3;


        /// <summary>
        /// Only stores the lexer. No token is read and nothing is pushed until Parse runs, so GoTo
        /// and State must not be called before Parse.
        /// </summary>
        public Parser(org.sablecc.sablecc.lexer.Lexer lexer)
        {
            this.lexer = lexer;
        }

        /// <summary>
        /// Finds the state to enter after a reduction to the nonterminal numbered index.
        /// gotoTable[index][0][1] is the default target; the rows from 1 on are [fromState,
        /// toState] pairs sorted by fromState, searched by bisection for the state now on top.
        /// Example: rows {{-1,9},{3,12},{7,20}} and state 7 give middle 1 (3 &lt; 7, so low becomes
        /// 2), then middle 2 matches and 20 is returned. With state 5 the search ends at low 2,
        /// high 1, and the default 9 is returned.
        /// </summary>
        int GoTo(int index)
        {
            // Read after the builder has popped the rule's symbols, so this is the state the
            // reduction uncovered, not the state in which the reduction was chosen.
            int state = State();
            int low = 1;
            // Row 0 holds the default and is left out of the search range. A table with only that
            // row makes high 0, skips the loop and returns the default.
            int high = gotoTable[index].Length - 1;
            // Default target, used whenever the current state has no row of its own in this
            // nonterminal's table.
            int value = gotoTable[index][0][1];

            // Bisection is only correct because the rows are sorted by their first column. With
            // unsorted rows a present key could be missed and the default returned instead.
            while (low <= high)
            {
                // Integer division rounds down, so with low 1 and high 2 the probe is row 1. The
                // range shrinks by at least one row each round, so the loop always ends.
                int middle = (low + high) / 2;

                if (state < gotoTable[index][middle][0])
                {
                    high = middle - 1;
                }
                else if (state > gotoTable[index][middle][0])
                {
                    low = middle + 1;
                }
                else
                {
                    // An exact match on the from-state wins over the default, and the loop stops
                    // at once.
                    value = gotoTable[index][middle][1];
                    break;
                }
            }

            return value;
        }

        /// <summary>
        /// Wraps a state number and its node list in a State entry. The list is stored by
        /// reference, and nodeList is pointed at the same list.
        /// </summary>
        void Push(int numstate, ArrayList listNode)
        {
            this.nodeList = listNode;

            // A new entry becomes the top, and State() reads it on the next lookup.
            stack.Push(new State(numstate, this.nodeList));
        }


        /// <summary>
        /// Reads the state number of the top entry without removing it. Stack.Peek throws
        /// InvalidOperationException on an empty stack, which Parse avoids by pushing state 0
        /// before its first lookup.
        /// </summary>
        int State()
        {
            // The cast to State is needed because the non-generic Stack stores object.
            State state = (State) stack.Peek();
            return state.state;
        }

        /// <summary>
        /// Removes the top entry and returns only its node list. The state number is dropped
        /// because GoTo works out the next state from the entry left uncovered.
        /// </summary>
        ArrayList Pop()
        {
            return ((State) stack.Pop()).nodes;
        }

        /// <summary>
        /// Maps a token to its column in the action table through the TokenIndex visitor. A result
        /// of -1 means the visitor set no index, and Parse then treats the token as one to skip.
        /// </summary>
        int Index(Switchable token)
        {
            // Resetting first is required because the same visitor is reused. Without it, a token
            // the visitor does not handle would inherit the previous token's index.
            converter.index = -1;
            // Double dispatch: the token's own Apply chooses the visitor case for its type, and
            // that case sets converter.index.
            token.Apply(converter);
            return converter.index;
        }

        /// <summary>
        /// Runs the parse to completion and returns the tree root, or throws ParserException at the
        /// first lookahead with no valid action. Each pass of the outer loop handles one lookahead:
        /// skip ignored tokens, look up the action, then shift, reduce, accept or fail. Reductions
        /// do not consume input, so several passes can see the same lookahead token before it is
        /// finally shifted.
        /// </summary>
        public Start Parse()
        {
            // Seeds the stack with state 0 and a null list, so the first State() call has an entry
            // to read.
            Push(0, null);

            // Holds a run of consecutive ignored tokens. It stays null when there are none, so no
            // empty list is created or stored.
            IList ign = null;

            while (true)
            {
                // Each token without a column is consumed with Next and the following one is
                // peeked. The loop stops at the first token with a column, so the lookahead used
                // below always has one.
                while (Index(lexer.Peek()) == -1)
                {
                    // The run list is created only when the first ignored token of a run appears.
                    if (ign == null)
                    {
                        ign = new TypedList();
                    }

                    // Next removes the token that Peek just returned, so the ignored token leaves
                    // the input and is kept only in this list.
                    ign.Add(lexer.Next());
                }

                // A run is attached only if at least one ignored token was skipped on this pass.
                if (ign != null)
                {
                    // The run is filed under the significant token that follows it, and then ign
                    // is cleared. Two runs separated by a real token therefore go under two
                    // different keys.
                    ignoredTokens.SetIn(lexer.Peek(), ign);
                    ign = null;
                }

                // Position, line and token are captured on every pass because the ERROR case
                // builds its message from them and may be reached on any pass.
                last_pos = lexer.Peek().Pos;
                last_line = lexer.Peek().Line;
                last_token = lexer.Peek();

                // The column of the lookahead in actionTable. It cannot be -1 here, because the
                // skipping loop above only exits on a token that has a column.
                int index = Index(lexer.Peek());
                // Row 0 of the state's row set is its default action, used when the bisection
                // below finds no row for index. Only columns 1 and 2 of that row are read.
                action[0] = actionTable[State()][0][1];
                action[1] = actionTable[State()][0][2];

                // Rows 1 to Length-1 are [tokenIndex, actionCode, argument] triples sorted by
                // tokenIndex. Example: with rows {{-1,3,7},{2,0,15},{5,1,4},{9,0,22}} and index 5,
                // low 1 and high 3 give middle 2, which matches, so the action is REDUCE by rule
                // 4. With index 6 the search narrows to low 3, high 2 and stops, leaving the
                // default ERROR with argument 7.
                int low = 1;
                int high = actionTable[State()].Length - 1;

                // State() is re-read on every probe. It stays the same during the search because
                // nothing is pushed or popped inside this loop.
                while (low <= high)
                {
                    int middle = (low + high) / 2;

                    if (index < actionTable[State()][middle][0])
                    {
                        high = middle - 1;
                    }
                    else if (index > actionTable[State()][middle][0])
                    {
                        low = middle + 1;
                    }
                    else
                    {
                        // A match overrides the default pair copied in before the search.
                        action[0] = actionTable[State()][middle][1];
                        action[1] = actionTable[State()][middle][2];
                        break;
                    }
                }


                // Every case ends in continue, return or throw, so each pass takes exactly one
                // action.
                switch (action[0])
                {
                    case SHIFT:
                        // A shifted token becomes a one-element node list, so builders read a
                        // token with popN[0] in the same way they read a built node.
                        ArrayList list = new ArrayList();
                        list.Add(lexer.Next());
                        // The target state comes from the row's third column. The token is
                        // consumed here and no longer available from the lexer.
                        Push(action[1], list);
                        last_shift = action[1];
                        continue;
                    // A reduction first runs the builder for rule action[1], which pops that
                    // rule's symbols, and then pushes the builder's result under GoTo of the
                    // rule's left-hand nonterminal. The lookahead stays in the lexer for the next
                    // pass.
                    case REDUCE:
                        ArrayList reduced;
                        // Rules 0 to 127 are the 128 combinations of optional parts of a whole
                        // grammar, and all of them reduce to nonterminal 0. From rule 128 on,
                        // alternatives of the same nonterminal share one GoTo index; for example,
                        // rules 139 to 142 all use GoTo(10).
                        switch (action[1])
                        {
                            // Order inside a case matters. New0 runs before GoTo(0) is evaluated,
                            // so GoTo sees the state exposed after the builder's pops.
                            case 0: reduced = New0(); Push(GoTo(0), reduced); continue;
                            case 1: reduced = New1(); Push(GoTo(0), reduced); continue;
                            case 2: reduced = New2(); Push(GoTo(0), reduced); continue;
                            case 3: reduced = New3(); Push(GoTo(0), reduced); continue;
                            case 4: reduced = New4(); Push(GoTo(0), reduced); continue;
                            case 5: reduced = New5(); Push(GoTo(0), reduced); continue;
                            case 6: reduced = New6(); Push(GoTo(0), reduced); continue;
                            case 7: reduced = New7(); Push(GoTo(0), reduced); continue;
                            case 8: reduced = New8(); Push(GoTo(0), reduced); continue;
                            case 9: reduced = New9(); Push(GoTo(0), reduced); continue;
                            case 10: reduced = New10(); Push(GoTo(0), reduced); continue;
                            case 11: reduced = New11(); Push(GoTo(0), reduced); continue;
                            case 12: reduced = New12(); Push(GoTo(0), reduced); continue;
                            case 13: reduced = New13(); Push(GoTo(0), reduced); continue;
                            case 14: reduced = New14(); Push(GoTo(0), reduced); continue;
                            case 15: reduced = New15(); Push(GoTo(0), reduced); continue;
                            case 16: reduced = New16(); Push(GoTo(0), reduced); continue;
                            case 17: reduced = New17(); Push(GoTo(0), reduced); continue;
                            case 18: reduced = New18(); Push(GoTo(0), reduced); continue;
                            case 19: reduced = New19(); Push(GoTo(0), reduced); continue;
                            case 20: reduced = New20(); Push(GoTo(0), reduced); continue;
                            case 21: reduced = New21(); Push(GoTo(0), reduced); continue;
                            case 22: reduced = New22(); Push(GoTo(0), reduced); continue;
                            case 23: reduced = New23(); Push(GoTo(0), reduced); continue;
                            case 24: reduced = New24(); Push(GoTo(0), reduced); continue;
                            case 25: reduced = New25(); Push(GoTo(0), reduced); continue;
                            case 26: reduced = New26(); Push(GoTo(0), reduced); continue;
                            case 27: reduced = New27(); Push(GoTo(0), reduced); continue;
                            case 28: reduced = New28(); Push(GoTo(0), reduced); continue;
                            case 29: reduced = New29(); Push(GoTo(0), reduced); continue;
                            case 30: reduced = New30(); Push(GoTo(0), reduced); continue;
                            case 31: reduced = New31(); Push(GoTo(0), reduced); continue;
                            case 32: reduced = New32(); Push(GoTo(0), reduced); continue;
                            case 33: reduced = New33(); Push(GoTo(0), reduced); continue;
                            case 34: reduced = New34(); Push(GoTo(0), reduced); continue;
                            case 35: reduced = New35(); Push(GoTo(0), reduced); continue;
                            case 36: reduced = New36(); Push(GoTo(0), reduced); continue;
                            case 37: reduced = New37(); Push(GoTo(0), reduced); continue;
                            case 38: reduced = New38(); Push(GoTo(0), reduced); continue;
                            case 39: reduced = New39(); Push(GoTo(0), reduced); continue;
                            case 40: reduced = New40(); Push(GoTo(0), reduced); continue;
                            case 41: reduced = New41(); Push(GoTo(0), reduced); continue;
                            case 42: reduced = New42(); Push(GoTo(0), reduced); continue;
                            case 43: reduced = New43(); Push(GoTo(0), reduced); continue;
                            case 44: reduced = New44(); Push(GoTo(0), reduced); continue;
                            case 45: reduced = New45(); Push(GoTo(0), reduced); continue;
                            case 46: reduced = New46(); Push(GoTo(0), reduced); continue;
                            case 47: reduced = New47(); Push(GoTo(0), reduced); continue;
                            case 48: reduced = New48(); Push(GoTo(0), reduced); continue;
                            case 49: reduced = New49(); Push(GoTo(0), reduced); continue;
                            case 50: reduced = New50(); Push(GoTo(0), reduced); continue;
                            case 51: reduced = New51(); Push(GoTo(0), reduced); continue;
                            case 52: reduced = New52(); Push(GoTo(0), reduced); continue;
                            case 53: reduced = New53(); Push(GoTo(0), reduced); continue;
                            case 54: reduced = New54(); Push(GoTo(0), reduced); continue;
                            case 55: reduced = New55(); Push(GoTo(0), reduced); continue;
                            case 56: reduced = New56(); Push(GoTo(0), reduced); continue;
                            case 57: reduced = New57(); Push(GoTo(0), reduced); continue;
                            case 58: reduced = New58(); Push(GoTo(0), reduced); continue;
                            case 59: reduced = New59(); Push(GoTo(0), reduced); continue;
                            case 60: reduced = New60(); Push(GoTo(0), reduced); continue;
                            case 61: reduced = New61(); Push(GoTo(0), reduced); continue;
                            case 62: reduced = New62(); Push(GoTo(0), reduced); continue;
                            case 63: reduced = New63(); Push(GoTo(0), reduced); continue;
                            case 64: reduced = New64(); Push(GoTo(0), reduced); continue;
                            case 65: reduced = New65(); Push(GoTo(0), reduced); continue;
                            case 66: reduced = New66(); Push(GoTo(0), reduced); continue;
                            case 67: reduced = New67(); Push(GoTo(0), reduced); continue;
                            case 68: reduced = New68(); Push(GoTo(0), reduced); continue;
                            case 69: reduced = New69(); Push(GoTo(0), reduced); continue;
                            case 70: reduced = New70(); Push(GoTo(0), reduced); continue;
                            case 71: reduced = New71(); Push(GoTo(0), reduced); continue;
                            case 72: reduced = New72(); Push(GoTo(0), reduced); continue;
                            case 73: reduced = New73(); Push(GoTo(0), reduced); continue;
                            case 74: reduced = New74(); Push(GoTo(0), reduced); continue;
                            case 75: reduced = New75(); Push(GoTo(0), reduced); continue;
                            case 76: reduced = New76(); Push(GoTo(0), reduced); continue;
                            case 77: reduced = New77(); Push(GoTo(0), reduced); continue;
                            case 78: reduced = New78(); Push(GoTo(0), reduced); continue;
                            case 79: reduced = New79(); Push(GoTo(0), reduced); continue;
                            case 80: reduced = New80(); Push(GoTo(0), reduced); continue;
                            case 81: reduced = New81(); Push(GoTo(0), reduced); continue;
                            case 82: reduced = New82(); Push(GoTo(0), reduced); continue;
                            case 83: reduced = New83(); Push(GoTo(0), reduced); continue;
                            case 84: reduced = New84(); Push(GoTo(0), reduced); continue;
                            case 85: reduced = New85(); Push(GoTo(0), reduced); continue;
                            case 86: reduced = New86(); Push(GoTo(0), reduced); continue;
                            case 87: reduced = New87(); Push(GoTo(0), reduced); continue;
                            case 88: reduced = New88(); Push(GoTo(0), reduced); continue;
                            case 89: reduced = New89(); Push(GoTo(0), reduced); continue;
                            case 90: reduced = New90(); Push(GoTo(0), reduced); continue;
                            case 91: reduced = New91(); Push(GoTo(0), reduced); continue;
                            case 92: reduced = New92(); Push(GoTo(0), reduced); continue;
                            case 93: reduced = New93(); Push(GoTo(0), reduced); continue;
                            case 94: reduced = New94(); Push(GoTo(0), reduced); continue;
                            case 95: reduced = New95(); Push(GoTo(0), reduced); continue;
                            case 96: reduced = New96(); Push(GoTo(0), reduced); continue;
                            case 97: reduced = New97(); Push(GoTo(0), reduced); continue;
                            case 98: reduced = New98(); Push(GoTo(0), reduced); continue;
                            case 99: reduced = New99(); Push(GoTo(0), reduced); continue;
                            case 100: reduced = New100(); Push(GoTo(0), reduced); continue;
                            case 101: reduced = New101(); Push(GoTo(0), reduced); continue;
                            case 102: reduced = New102(); Push(GoTo(0), reduced); continue;
                            case 103: reduced = New103(); Push(GoTo(0), reduced); continue;
                            case 104: reduced = New104(); Push(GoTo(0), reduced); continue;
                            case 105: reduced = New105(); Push(GoTo(0), reduced); continue;
                            case 106: reduced = New106(); Push(GoTo(0), reduced); continue;
                            case 107: reduced = New107(); Push(GoTo(0), reduced); continue;
                            case 108: reduced = New108(); Push(GoTo(0), reduced); continue;
                            case 109: reduced = New109(); Push(GoTo(0), reduced); continue;
                            case 110: reduced = New110(); Push(GoTo(0), reduced); continue;
                            case 111: reduced = New111(); Push(GoTo(0), reduced); continue;
                            case 112: reduced = New112(); Push(GoTo(0), reduced); continue;
                            case 113: reduced = New113(); Push(GoTo(0), reduced); continue;
                            case 114: reduced = New114(); Push(GoTo(0), reduced); continue;
                            case 115: reduced = New115(); Push(GoTo(0), reduced); continue;
                            case 116: reduced = New116(); Push(GoTo(0), reduced); continue;
                            case 117: reduced = New117(); Push(GoTo(0), reduced); continue;
                            case 118: reduced = New118(); Push(GoTo(0), reduced); continue;
                            case 119: reduced = New119(); Push(GoTo(0), reduced); continue;
                            case 120: reduced = New120(); Push(GoTo(0), reduced); continue;
                            case 121: reduced = New121(); Push(GoTo(0), reduced); continue;
                            case 122: reduced = New122(); Push(GoTo(0), reduced); continue;
                            case 123: reduced = New123(); Push(GoTo(0), reduced); continue;
                            case 124: reduced = New124(); Push(GoTo(0), reduced); continue;
                            case 125: reduced = New125(); Push(GoTo(0), reduced); continue;
                            case 126: reduced = New126(); Push(GoTo(0), reduced); continue;
                            case 127: reduced = New127(); Push(GoTo(0), reduced); continue;
                            // Rule 128 alone uses GoTo(1). From here on the GoTo index rises by
                            // one for each new nonterminal as the rule numbers increase.
                            case 128: reduced = New128(); Push(GoTo(1), reduced); continue;
                            // Rules 129 and 130 share GoTo(2); both produce a TypedList of TPkgId
                            // tokens.
                            case 129: reduced = New129(); Push(GoTo(2), reduced); continue;
                            case 130: reduced = New130(); Push(GoTo(2), reduced); continue;
                            case 131: reduced = New131(); Push(GoTo(3), reduced); continue;
                            case 132: reduced = New132(); Push(GoTo(4), reduced); continue;
                            case 133: reduced = New133(); Push(GoTo(5), reduced); continue;
                            case 134: reduced = New134(); Push(GoTo(6), reduced); continue;
                            case 135: reduced = New135(); Push(GoTo(7), reduced); continue;
                            case 136: reduced = New136(); Push(GoTo(7), reduced); continue;
                            // Rule 137 yields a bare TId rather than a node or a list, and goes to
                            // GoTo(8).
                            case 137: reduced = New137(); Push(GoTo(8), reduced); continue;
                            case 138: reduced = New138(); Push(GoTo(9), reduced); continue;
                            case 139: reduced = New139(); Push(GoTo(10), reduced); continue;
                            case 140: reduced = New140(); Push(GoTo(10), reduced); continue;
                            case 141: reduced = New141(); Push(GoTo(10), reduced); continue;
                            case 142: reduced = New142(); Push(GoTo(10), reduced); continue;
                            case 143: reduced = New143(); Push(GoTo(11), reduced); continue;
                            case 144: reduced = New144(); Push(GoTo(11), reduced); continue;
                            case 145: reduced = New145(); Push(GoTo(11), reduced); continue;
                            case 146: reduced = New146(); Push(GoTo(11), reduced); continue;
                            case 147: reduced = New147(); Push(GoTo(12), reduced); continue;
                            case 148: reduced = New148(); Push(GoTo(12), reduced); continue;
                            case 149: reduced = New149(); Push(GoTo(13), reduced); continue;
                            case 150: reduced = New150(); Push(GoTo(14), reduced); continue;
                            case 151: reduced = New151(); Push(GoTo(14), reduced); continue;
                            // Rule 152 pushes a two-element list under GoTo(15); rules 141 and 142
                            // later read both elements.
                            case 152: reduced = New152(); Push(GoTo(15), reduced); continue;
                            case 153: reduced = New153(); Push(GoTo(16), reduced); continue;
                            case 154: reduced = New154(); Push(GoTo(16), reduced); continue;
                            case 155: reduced = New155(); Push(GoTo(17), reduced); continue;
                            case 156: reduced = New156(); Push(GoTo(18), reduced); continue;
                            case 157: reduced = New157(); Push(GoTo(18), reduced); continue;
                            case 158: reduced = New158(); Push(GoTo(19), reduced); continue;
                            case 159: reduced = New159(); Push(GoTo(19), reduced); continue;
                            case 160: reduced = New160(); Push(GoTo(20), reduced); continue;
                            case 161: reduced = New161(); Push(GoTo(20), reduced); continue;
                            case 162: reduced = New162(); Push(GoTo(20), reduced); continue;
                            case 163: reduced = New163(); Push(GoTo(20), reduced); continue;
                            case 164: reduced = New164(); Push(GoTo(20), reduced); continue;
                            case 165: reduced = New165(); Push(GoTo(21), reduced); continue;
                            case 166: reduced = New166(); Push(GoTo(21), reduced); continue;
                            case 167: reduced = New167(); Push(GoTo(21), reduced); continue;
                            case 168: reduced = New168(); Push(GoTo(22), reduced); continue;
                            case 169: reduced = New169(); Push(GoTo(22), reduced); continue;
                            case 170: reduced = New170(); Push(GoTo(23), reduced); continue;
                            case 171: reduced = New171(); Push(GoTo(23), reduced); continue;
                            case 172: reduced = New172(); Push(GoTo(23), reduced); continue;
                            case 173: reduced = New173(); Push(GoTo(24), reduced); continue;
                            case 174: reduced = New174(); Push(GoTo(24), reduced); continue;
                            case 175: reduced = New175(); Push(GoTo(25), reduced); continue;
                            // Rules 176 and 177 both build AProd nodes and share GoTo(26).
                            case 176: reduced = New176(); Push(GoTo(26), reduced); continue;
                            case 177: reduced = New177(); Push(GoTo(26), reduced); continue;
                            case 178: reduced = New178(); Push(GoTo(27), reduced); continue;
                            case 179: reduced = New179(); Push(GoTo(27), reduced); continue;
                            case 180: reduced = New180(); Push(GoTo(28), reduced); continue;
                            case 181: reduced = New181(); Push(GoTo(28), reduced); continue;
                            case 182: reduced = New182(); Push(GoTo(29), reduced); continue;
                            // Eight rules, 183 to 190, build AAlt nodes and share GoTo(30).
                            case 183: reduced = New183(); Push(GoTo(30), reduced); continue;
                            case 184: reduced = New184(); Push(GoTo(30), reduced); continue;
                            case 185: reduced = New185(); Push(GoTo(30), reduced); continue;
                            case 186: reduced = New186(); Push(GoTo(30), reduced); continue;
                            case 187: reduced = New187(); Push(GoTo(30), reduced); continue;
                            case 188: reduced = New188(); Push(GoTo(30), reduced); continue;
                            case 189: reduced = New189(); Push(GoTo(30), reduced); continue;
                            case 190: reduced = New190(); Push(GoTo(30), reduced); continue;
                            case 191: reduced = New191(); Push(GoTo(31), reduced); continue;
                            case 192: reduced = New192(); Push(GoTo(31), reduced); continue;
                            // Rules 193 to 201 produce the five term kinds and share GoTo(32).
                            case 193: reduced = New193(); Push(GoTo(32), reduced); continue;
                            case 194: reduced = New194(); Push(GoTo(32), reduced); continue;
                            case 195: reduced = New195(); Push(GoTo(32), reduced); continue;
                            case 196: reduced = New196(); Push(GoTo(32), reduced); continue;
                            case 197: reduced = New197(); Push(GoTo(32), reduced); continue;
                            case 198: reduced = New198(); Push(GoTo(32), reduced); continue;
                            case 199: reduced = New199(); Push(GoTo(32), reduced); continue;
                            case 200: reduced = New200(); Push(GoTo(32), reduced); continue;
                            case 201: reduced = New201(); Push(GoTo(32), reduced); continue;
                            case 202: reduced = New202(); Push(GoTo(33), reduced); continue;
                            case 203: reduced = New203(); Push(GoTo(33), reduced); continue;
                            case 204: reduced = New204(); Push(GoTo(34), reduced); continue;
                            case 205: reduced = New205(); Push(GoTo(34), reduced); continue;
                            case 206: reduced = New206(); Push(GoTo(34), reduced); continue;
                            case 207: reduced = New207(); Push(GoTo(34), reduced); continue;
                            case 208: reduced = New208(); Push(GoTo(34), reduced); continue;
                            case 209: reduced = New209(); Push(GoTo(34), reduced); continue;
                            case 210: reduced = New210(); Push(GoTo(35), reduced); continue;
                            case 211: reduced = New211(); Push(GoTo(36), reduced); continue;
                            case 212: reduced = New212(); Push(GoTo(37), reduced); continue;
                            case 213: reduced = New213(); Push(GoTo(37), reduced); continue;
                            case 214: reduced = New214(); Push(GoTo(38), reduced); continue;
                            case 215: reduced = New215(); Push(GoTo(39), reduced); continue;
                            case 216: reduced = New216(); Push(GoTo(39), reduced); continue;
                            case 217: reduced = New217(); Push(GoTo(40), reduced); continue;
                            // Rules 218 and 227 each return a bare TId taken from the middle of
                            // their symbols.
                            case 218: reduced = New218(); Push(GoTo(41), reduced); continue;
                            case 219: reduced = New219(); Push(GoTo(42), reduced); continue;
                            case 220: reduced = New220(); Push(GoTo(42), reduced); continue;
                            case 221: reduced = New221(); Push(GoTo(42), reduced); continue;
                            case 222: reduced = New222(); Push(GoTo(42), reduced); continue;
                            case 223: reduced = New223(); Push(GoTo(42), reduced); continue;
                            case 224: reduced = New224(); Push(GoTo(42), reduced); continue;
                            case 225: reduced = New225(); Push(GoTo(42), reduced); continue;
                            case 226: reduced = New226(); Push(GoTo(42), reduced); continue;
                            case 227: reduced = New227(); Push(GoTo(43), reduced); continue;
                            case 228: reduced = New228(); Push(GoTo(44), reduced); continue;
                            case 229: reduced = New229(); Push(GoTo(44), reduced); continue;
                            case 230: reduced = New230(); Push(GoTo(45), reduced); continue;
                            case 231: reduced = New231(); Push(GoTo(46), reduced); continue;
                            case 232: reduced = New232(); Push(GoTo(47), reduced); continue;
                            case 233: reduced = New233(); Push(GoTo(47), reduced); continue;
                            case 234: reduced = New234(); Push(GoTo(48), reduced); continue;
                            case 235: reduced = New235(); Push(GoTo(49), reduced); continue;
                            case 236: reduced = New236(); Push(GoTo(49), reduced); continue;
                            case 237: reduced = New237(); Push(GoTo(49), reduced); continue;
                            case 238: reduced = New238(); Push(GoTo(49), reduced); continue;
                            // Rules 239 to 268 come in pairs, one GoTo index per pair from 50 to
                            // 64: the first rule of a pair starts a list and the second appends to
                            // one.
                            case 239: reduced = New239(); Push(GoTo(50), reduced); continue;
                            case 240: reduced = New240(); Push(GoTo(50), reduced); continue;
                            case 241: reduced = New241(); Push(GoTo(51), reduced); continue;
                            case 242: reduced = New242(); Push(GoTo(51), reduced); continue;
                            case 243: reduced = New243(); Push(GoTo(52), reduced); continue;
                            case 244: reduced = New244(); Push(GoTo(52), reduced); continue;
                            case 245: reduced = New245(); Push(GoTo(53), reduced); continue;
                            case 246: reduced = New246(); Push(GoTo(53), reduced); continue;
                            case 247: reduced = New247(); Push(GoTo(54), reduced); continue;
                            case 248: reduced = New248(); Push(GoTo(54), reduced); continue;
                            case 249: reduced = New249(); Push(GoTo(55), reduced); continue;
                            case 250: reduced = New250(); Push(GoTo(55), reduced); continue;
                            case 251: reduced = New251(); Push(GoTo(56), reduced); continue;
                            case 252: reduced = New252(); Push(GoTo(56), reduced); continue;
                            case 253: reduced = New253(); Push(GoTo(57), reduced); continue;
                            case 254: reduced = New254(); Push(GoTo(57), reduced); continue;
                            case 255: reduced = New255(); Push(GoTo(58), reduced); continue;
                            case 256: reduced = New256(); Push(GoTo(58), reduced); continue;
                            case 257: reduced = New257(); Push(GoTo(59), reduced); continue;
                            case 258: reduced = New258(); Push(GoTo(59), reduced); continue;
                            case 259: reduced = New259(); Push(GoTo(60), reduced); continue;
                            case 260: reduced = New260(); Push(GoTo(60), reduced); continue;
                            case 261: reduced = New261(); Push(GoTo(61), reduced); continue;
                            case 262: reduced = New262(); Push(GoTo(61), reduced); continue;
                            case 263: reduced = New263(); Push(GoTo(62), reduced); continue;
                            case 264: reduced = New264(); Push(GoTo(62), reduced); continue;
                            case 265: reduced = New265(); Push(GoTo(63), reduced); continue;
                            case 266: reduced = New266(); Push(GoTo(63), reduced); continue;
                            case 267: reduced = New267(); Push(GoTo(64), reduced); continue;
                            case 268: reduced = New268(); Push(GoTo(64), reduced); continue;
                        }
                        // Reached only if action[1] matches none of the cases above. The loop then
                        // moves on to its next pass.
                        continue;
                    case ACCEPT:
                        // Accept consumes the final token. The cast throws InvalidCastException if
                        // the lexer returns anything other than EOF here.
                        EOF node2 = (EOF)lexer.Next();
                        // The top entry's first node is cast to PGrammar; only rules 0 to 127
                        // create AGrammar nodes. The bottom state-0 entry stays on the stack.
                        PGrammar node1 = (PGrammar)Pop()[0];
                        // The returned Start holds the grammar node and the EOF token, so the tree
                        // also records where the input ended.
                        return new Start(node1, node2);
                    case ERROR:
                        throw new ParserException(last_token, "[" + last_line + "," + last_pos + "] " + errorMessages[errors[action[1]]]);
                }
            }
        }

        /// <summary>
        /// Rule 0 matches a grammar with no parts: it pops nothing and makes an AGrammar with an
        /// empty package list and every section null. For rules 0 to 127 the rule number's binary
        /// digits say which parts are present: 1 package list, 2 helpers, 4 states, 8 tokens, 16
        /// ignored tokens, 32 productions, 64 ast. Each such builder therefore pops as many entries
        /// as the number has set bits.
        /// </summary>
        private System.Collections.ArrayList New0() 
        {
            // Every builder returns a new list. Parse pushes it as the node list of the GoTo
            // state, and the next builder up the tree pops it.
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                // With no part present, every slot after the list is null, so this is the only
                // grammar rule whose node carries nothing but an empty package list.
                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, null, null, null, null, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 1 = 1: the package list alone. Its single pop holds the TypedList made by rule 128.
        /// The list's items are copied into a new TypedList, and the six section slots are passed
        /// null.
        /// </summary>
        private System.Collections.ArrayList New1() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                // If the popped entry is null the copy stays empty, so AGrammar receives an empty
                // list, never null.
                if(typedListNode1 != null) 
                {
                    list1.AddAll(typedListNode1);
                }
            }
            // The tree receives the new list created here, not the popped one, because the items
            // were added to list1 one by one through AddAll.
            org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, null, null, null, null, null, null);
            nodeArrayList1.Add(node1);
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 2 = 2: helpers alone. The one popped entry is cast to PHelpers, and the cast throws
        /// if the entry holds some other node. The package slot gets a new empty TypedList and the
        /// other five sections are null.
        /// </summary>
        private System.Collections.ArrayList New2() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node2 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];

                // Helpers fill the second constructor slot; states, tokens, ignored tokens,
                // productions and ast stay null.
                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, node2, null, null, null, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 3 = 1+2: package list then helpers, two pops. Pops come off the top, so pop2
        /// (helpers, the later symbol) is removed before pop1 (package list); the variable numbers
        /// follow source order, not pop order.
        /// </summary>
        private System.Collections.ArrayList New3() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode1 != null) 
                {
                    list1.AddAll(typedListNode1);
                }
                // Helpers sit one entry above the package list on the stack, so they are in pop2.
                org.sablecc.sablecc.node.PHelpers  node2 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, node2, null, null, null, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 4 = 4: states alone. The one pop is cast to PStates and placed in the third
        /// constructor slot. The package list is empty, and helpers, tokens, ignored tokens,
        /// productions and ast are null.
        /// </summary>
        private System.Collections.ArrayList New4() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PStates  node2 =   (org.sablecc.sablecc.node.PStates) pop1[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, null, node2, null, null, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 5 = 1+4: package list and states. pop1 is the list from rule 128 and pop2 is the
        /// states node. The helpers slot between them is null because bit 2 of the rule number is
        /// clear.
        /// </summary>
        private System.Collections.ArrayList New5() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode1 != null) 
                {
                    list1.AddAll(typedListNode1);
                }
                // Even with helpers absent, the states node is in pop2 because it is the second
                // symbol actually present.
                org.sablecc.sablecc.node.PStates  node2 =   (org.sablecc.sablecc.node.PStates) pop2[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, null, node2, null, null, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 6 = 2+4: helpers and states, with states popped first. With no package list, pop1
        /// is the helpers node rather than a TypedList, so this builder casts pop1[0] to PHelpers
        /// instead of copying a list.
        /// </summary>
        private System.Collections.ArrayList New6() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node2 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PStates  node3 =   (org.sablecc.sablecc.node.PStates) pop2[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, node2, node3, null, null, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 7 = 1+2+4: package list, helpers and states, three pops. The three parts fill the
        /// first three constructor slots in order; tokens, ignored tokens, productions and ast are
        /// null.
        /// </summary>
        private System.Collections.ArrayList New7() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode1 != null) 
                {
                    list1.AddAll(typedListNode1);
                }
                org.sablecc.sablecc.node.PHelpers  node2 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PStates  node3 =   (org.sablecc.sablecc.node.PStates) pop3[0];

                // The constructor argument order matches the order of the parts in the input, so
                // node2 and node3 follow the copied package list.
                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, node2, node3, null, null, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 8 = 8: tokens alone. The single pop is cast to PTokens and goes to the fourth slot,
        /// leaving helpers and states null ahead of it and the package list empty.
        /// </summary>
        private System.Collections.ArrayList New8() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PTokens  node2 =   (org.sablecc.sablecc.node.PTokens) pop1[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, null, null, node2, null, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 9 = 1+8: package list and tokens. pop1 is copied into the package list and pop2
        /// supplies the PTokens; helpers and states between them are null.
        /// </summary>
        private System.Collections.ArrayList New9() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode1 != null) 
                {
                    list1.AddAll(typedListNode1);
                }
                org.sablecc.sablecc.node.PTokens  node2 =   (org.sablecc.sablecc.node.PTokens) pop2[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, null, null, node2, null, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 10 = 2+8: helpers and tokens, two pops, with states null between them. pop2 is
        /// removed first because it sits on top of the stack.
        /// </summary>
        private System.Collections.ArrayList New10() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node2 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PTokens  node3 =   (org.sablecc.sablecc.node.PTokens) pop2[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, node2, null, node3, null, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 11 = 1+2+8: package list, helpers and tokens, three pops. States, ignored tokens,
        /// productions and ast are null.
        /// </summary>
        private System.Collections.ArrayList New11() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode1 != null) 
                {
                    list1.AddAll(typedListNode1);
                }
                org.sablecc.sablecc.node.PHelpers  node2 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                // Tokens come last of the three parts, so they were on top and are held in pop3.
                org.sablecc.sablecc.node.PTokens  node3 =   (org.sablecc.sablecc.node.PTokens) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, node2, null, node3, null, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 12 = 4+8: states then tokens. pop1 is the PStates and pop2 the PTokens; the package
        /// list is the empty list made here and helpers is null.
        /// </summary>
        private System.Collections.ArrayList New12() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PStates  node2 =   (org.sablecc.sablecc.node.PStates) pop1[0];
                org.sablecc.sablecc.node.PTokens  node3 =   (org.sablecc.sablecc.node.PTokens) pop2[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, null, node2, node3, null, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 13 = 1+4+8: package list, states and tokens. Three entries are popped, top first:
        /// tokens (pop3), states (pop2), then the package list (pop1).
        /// </summary>
        private System.Collections.ArrayList New13() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode1 != null) 
                {
                    list1.AddAll(typedListNode1);
                }
                org.sablecc.sablecc.node.PStates  node2 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PTokens  node3 =   (org.sablecc.sablecc.node.PTokens) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, null, node2, node3, null, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 14 = 2+4+8: helpers, states and tokens, which fill the three slots before ignored
        /// tokens. There is no package list, so an empty TypedList is passed first.
        /// </summary>
        private System.Collections.ArrayList New14() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node2 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PStates  node3 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PTokens  node4 =   (org.sablecc.sablecc.node.PTokens) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, node2, node3, node4, null, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 15 = 1+2+4+8: the first four parts, four pops. The package list copy comes from
        /// pop1; ignored tokens, productions and ast are null.
        /// </summary>
        private System.Collections.ArrayList New15() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode1 != null) 
                {
                    list1.AddAll(typedListNode1);
                }
                org.sablecc.sablecc.node.PHelpers  node2 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PStates  node3 =   (org.sablecc.sablecc.node.PStates) pop3[0];
                org.sablecc.sablecc.node.PTokens  node4 =   (org.sablecc.sablecc.node.PTokens) pop4[0];

                // The last three slots are null because bits 16, 32 and 64 of 15 are clear.
                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, node2, node3, node4, null, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 16 = 16: ignored tokens alone. The one pop is cast to PIgnTokens and placed in the
        /// fifth slot. Helpers, states and tokens before it are null and the package list is empty.
        /// </summary>
        private System.Collections.ArrayList New16() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PIgnTokens  node2 =   (org.sablecc.sablecc.node.PIgnTokens) pop1[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, null, null, null, node2, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 17 = 1+16: package list and ignored tokens, two pops, with helpers, states and
        /// tokens null between them.
        /// </summary>
        private System.Collections.ArrayList New17() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode1 != null) 
                {
                    list1.AddAll(typedListNode1);
                }
                org.sablecc.sablecc.node.PIgnTokens  node2 =   (org.sablecc.sablecc.node.PIgnTokens) pop2[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, null, null, null, node2, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 18 = 2+16: helpers and ignored tokens. pop1 is cast to PHelpers and pop2 to
        /// PIgnTokens; states and tokens between them are null.
        /// </summary>
        private System.Collections.ArrayList New18() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node2 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PIgnTokens  node3 =   (org.sablecc.sablecc.node.PIgnTokens) pop2[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, node2, null, null, node3, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 19 = 1+2+16: package list, helpers and ignored tokens, three pops. States and
        /// tokens are null, and so are productions and ast.
        /// </summary>
        private System.Collections.ArrayList New19() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode1 != null) 
                {
                    list1.AddAll(typedListNode1);
                }
                org.sablecc.sablecc.node.PHelpers  node2 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PIgnTokens  node3 =   (org.sablecc.sablecc.node.PIgnTokens) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, node2, null, null, node3, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 20 = 4+16: states and ignored tokens. pop1 is the PStates and pop2 the PIgnTokens;
        /// tokens between them is null, as are helpers before them.
        /// </summary>
        private System.Collections.ArrayList New20() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PStates  node2 =   (org.sablecc.sablecc.node.PStates) pop1[0];
                org.sablecc.sablecc.node.PIgnTokens  node3 =   (org.sablecc.sablecc.node.PIgnTokens) pop2[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, null, node2, null, node3, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 21 = 1+4+16: package list, states and ignored tokens, three pops taken top first as
        /// ignored tokens, states, package list.
        /// </summary>
        private System.Collections.ArrayList New21() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode1 != null) 
                {
                    list1.AddAll(typedListNode1);
                }
                org.sablecc.sablecc.node.PStates  node2 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PIgnTokens  node3 =   (org.sablecc.sablecc.node.PIgnTokens) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, null, node2, null, node3, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 22 = 2+4+16: helpers, states and ignored tokens with no package list. Only tokens
        /// is missing among the first five slots, apart from the empty package list.
        /// </summary>
        private System.Collections.ArrayList New22() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node2 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PStates  node3 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PIgnTokens  node4 =   (org.sablecc.sablecc.node.PIgnTokens) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, node2, node3, null, node4, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 23 = 1+2+4+16: package list, helpers, states and ignored tokens, four pops. Among
        /// the first five parts only tokens is null.
        /// </summary>
        private System.Collections.ArrayList New23() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode1 != null) 
                {
                    list1.AddAll(typedListNode1);
                }
                org.sablecc.sablecc.node.PHelpers  node2 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PStates  node3 =   (org.sablecc.sablecc.node.PStates) pop3[0];
                org.sablecc.sablecc.node.PIgnTokens  node4 =   (org.sablecc.sablecc.node.PIgnTokens) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, node2, node3, null, node4, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 24 = 8+16: tokens and ignored tokens, in that order on the stack. pop1 holds
        /// PTokens and pop2 PIgnTokens; helpers and states are null.
        /// </summary>
        private System.Collections.ArrayList New24() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PTokens  node2 =   (org.sablecc.sablecc.node.PTokens) pop1[0];
                org.sablecc.sablecc.node.PIgnTokens  node3 =   (org.sablecc.sablecc.node.PIgnTokens) pop2[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, null, null, node2, node3, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 25 = 1+8+16: package list, tokens and ignored tokens, three pops. Helpers and
        /// states are passed null.
        /// </summary>
        private System.Collections.ArrayList New25() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode1 != null) 
                {
                    list1.AddAll(typedListNode1);
                }
                org.sablecc.sablecc.node.PTokens  node2 =   (org.sablecc.sablecc.node.PTokens) pop2[0];
                org.sablecc.sablecc.node.PIgnTokens  node3 =   (org.sablecc.sablecc.node.PIgnTokens) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, null, null, node2, node3, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 26 = 2+8+16: helpers, tokens and ignored tokens. The states slot between helpers
        /// and tokens is null because bit 4 is clear.
        /// </summary>
        private System.Collections.ArrayList New26() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node2 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PTokens  node3 =   (org.sablecc.sablecc.node.PTokens) pop2[0];
                org.sablecc.sablecc.node.PIgnTokens  node4 =   (org.sablecc.sablecc.node.PIgnTokens) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, node2, null, node3, node4, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 27 = 1+2+8+16: package list, helpers, tokens and ignored tokens, four pops, with
        /// states null.
        /// </summary>
        private System.Collections.ArrayList New27() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode1 != null) 
                {
                    list1.AddAll(typedListNode1);
                }
                org.sablecc.sablecc.node.PHelpers  node2 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PTokens  node3 =   (org.sablecc.sablecc.node.PTokens) pop3[0];
                org.sablecc.sablecc.node.PIgnTokens  node4 =   (org.sablecc.sablecc.node.PIgnTokens) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, node2, null, node3, node4, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 28 = 4+8+16: states, tokens and ignored tokens, three pops. The package list is
        /// empty and helpers is null.
        /// </summary>
        private System.Collections.ArrayList New28() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PStates  node2 =   (org.sablecc.sablecc.node.PStates) pop1[0];
                org.sablecc.sablecc.node.PTokens  node3 =   (org.sablecc.sablecc.node.PTokens) pop2[0];
                org.sablecc.sablecc.node.PIgnTokens  node4 =   (org.sablecc.sablecc.node.PIgnTokens) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, null, node2, node3, node4, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 29 = 1+4+8+16: package list, states, tokens and ignored tokens, four pops. Only
        /// helpers is null among the first five parts.
        /// </summary>
        private System.Collections.ArrayList New29() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode1 != null) 
                {
                    list1.AddAll(typedListNode1);
                }
                org.sablecc.sablecc.node.PStates  node2 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PTokens  node3 =   (org.sablecc.sablecc.node.PTokens) pop3[0];
                org.sablecc.sablecc.node.PIgnTokens  node4 =   (org.sablecc.sablecc.node.PIgnTokens) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, null, node2, node3, node4, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 30 = 2+4+8+16: helpers, states, tokens and ignored tokens, four pops, with no
        /// package list. Productions and ast are null.
        /// </summary>
        private System.Collections.ArrayList New30() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();
            org.sablecc.sablecc.node.TypedList  list1 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node2 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PStates  node3 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PTokens  node4 =   (org.sablecc.sablecc.node.PTokens) pop3[0];
                org.sablecc.sablecc.node.PIgnTokens  node5 =   (org.sablecc.sablecc.node.PIgnTokens) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list1, node2, node3, node4, node5, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 31 = 1+2+4+8+16: all five parts before productions, five pops. pop5, the ignored
        /// tokens, is removed first and pop1, the package list, last.
        /// </summary>
        private System.Collections.ArrayList New31() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PHelpers  node4 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PStates  node5 =   (org.sablecc.sablecc.node.PStates) pop3[0];
                org.sablecc.sablecc.node.PTokens  node6 =   (org.sablecc.sablecc.node.PTokens) pop4[0];
                org.sablecc.sablecc.node.PIgnTokens  node7 =   (org.sablecc.sablecc.node.PIgnTokens) pop5[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, node4, node5, node6, node7, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 32 = 32: productions alone. The one pop is cast to PProductions and placed in the
        /// sixth slot; the package list is empty and the other sections are null.
        /// </summary>
        private System.Collections.ArrayList New32() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop1[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, null, null, null, null, node7, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 33 = 1+32: package list and productions, two pops. The four lexical sections
        /// between them are null.
        /// </summary>
        private System.Collections.ArrayList New33() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop2[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, null, null, null, null, node8, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 34 = 2+32: helpers and productions. pop1 is PHelpers and pop2 PProductions; states,
        /// tokens and ignored tokens are null.
        /// </summary>
        private System.Collections.ArrayList New34() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node3 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop2[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, node3, null, null, null, node7, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 35 = 1+2+32: package list, helpers and productions, three pops. States, tokens,
        /// ignored tokens and ast are null.
        /// </summary>
        private System.Collections.ArrayList New35() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PHelpers  node4 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, node4, null, null, null, node8, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 36 = 4+32: states and productions. pop1 is PStates and pop2 PProductions; helpers,
        /// tokens and ignored tokens are null.
        /// </summary>
        private System.Collections.ArrayList New36() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PStates  node4 =   (org.sablecc.sablecc.node.PStates) pop1[0];
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop2[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, null, node4, null, null, node7, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 37 = 1+4+32: package list, states and productions, three pops, with productions on
        /// top.
        /// </summary>
        private System.Collections.ArrayList New37() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PStates  node5 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, null, node5, null, null, node8, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 38 = 2+4+32: helpers, states and productions, three pops. There is no package list,
        /// so pop1 is cast to PHelpers.
        /// </summary>
        private System.Collections.ArrayList New38() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node3 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PStates  node4 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, node3, node4, null, null, node7, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 39 = 1+2+4+32: package list, helpers, states and productions, four pops. Tokens,
        /// ignored tokens and ast are null.
        /// </summary>
        private System.Collections.ArrayList New39() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PHelpers  node4 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PStates  node5 =   (org.sablecc.sablecc.node.PStates) pop3[0];
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, node4, node5, null, null, node8, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 40 = 8+32: tokens and productions. pop1 is PTokens and pop2 PProductions, with
        /// ignored tokens null between them.
        /// </summary>
        private System.Collections.ArrayList New40() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PTokens  node5 =   (org.sablecc.sablecc.node.PTokens) pop1[0];
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop2[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, null, null, node5, null, node7, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 41 = 1+8+32: package list, tokens and productions, three pops. Helpers, states and
        /// ignored tokens are null.
        /// </summary>
        private System.Collections.ArrayList New41() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PTokens  node6 =   (org.sablecc.sablecc.node.PTokens) pop2[0];
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, null, null, node6, null, node8, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 42 = 2+8+32: helpers, tokens and productions, three pops, with states and ignored
        /// tokens null.
        /// </summary>
        private System.Collections.ArrayList New42() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node3 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PTokens  node5 =   (org.sablecc.sablecc.node.PTokens) pop2[0];
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, node3, null, node5, null, node7, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 43 = 1+2+8+32: package list, helpers, tokens and productions, four pops. States,
        /// ignored tokens and ast are null.
        /// </summary>
        private System.Collections.ArrayList New43() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PHelpers  node4 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PTokens  node6 =   (org.sablecc.sablecc.node.PTokens) pop3[0];
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, node4, null, node6, null, node8, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 44 = 4+8+32: states, tokens and productions, three pops. Helpers and ignored tokens
        /// are null and the package list is empty.
        /// </summary>
        private System.Collections.ArrayList New44() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PStates  node4 =   (org.sablecc.sablecc.node.PStates) pop1[0];
                org.sablecc.sablecc.node.PTokens  node5 =   (org.sablecc.sablecc.node.PTokens) pop2[0];
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, null, node4, node5, null, node7, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 45 = 32+8+4+1: package list, states, tokens and productions. The four pops come off
        /// as productions (pop4), tokens (pop3), states (pop2), package list (pop1), and helpers,
        /// ignored tokens and ast are null.
        /// </summary>
        private System.Collections.ArrayList New45() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PStates  node5 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PTokens  node6 =   (org.sablecc.sablecc.node.PTokens) pop3[0];
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, null, node5, node6, null, node8, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 46 = 2+4+8+32: helpers, states, tokens and productions, four pops. Only ignored
        /// tokens is missing before the productions slot.
        /// </summary>
        private System.Collections.ArrayList New46() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node3 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PStates  node4 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PTokens  node5 =   (org.sablecc.sablecc.node.PTokens) pop3[0];
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, node3, node4, node5, null, node7, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 47 = 1+2+4+8+32: every part but ignored tokens and ast, five pops.
        /// </summary>
        private System.Collections.ArrayList New47() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PHelpers  node4 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PStates  node5 =   (org.sablecc.sablecc.node.PStates) pop3[0];
                org.sablecc.sablecc.node.PTokens  node6 =   (org.sablecc.sablecc.node.PTokens) pop4[0];
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop5[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, node4, node5, node6, null, node8, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 48 = 16+32: ignored tokens and productions. pop1 is PIgnTokens and pop2
        /// PProductions, so ignored tokens go to the fifth slot and productions to the sixth.
        /// </summary>
        private System.Collections.ArrayList New48() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PIgnTokens  node6 =   (org.sablecc.sablecc.node.PIgnTokens) pop1[0];
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop2[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, null, null, null, node6, node7, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 49 = 1+16+32: package list, ignored tokens and productions, three pops. Helpers,
        /// states and tokens are null.
        /// </summary>
        private System.Collections.ArrayList New49() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PIgnTokens  node7 =   (org.sablecc.sablecc.node.PIgnTokens) pop2[0];
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, null, null, null, node7, node8, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 50 = 2+16+32: helpers, ignored tokens and productions, three pops, with states and
        /// tokens null.
        /// </summary>
        private System.Collections.ArrayList New50() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node3 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PIgnTokens  node6 =   (org.sablecc.sablecc.node.PIgnTokens) pop2[0];
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, node3, null, null, node6, node7, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 51 = 1+2+16+32: package list, helpers, ignored tokens and productions, four pops.
        /// </summary>
        private System.Collections.ArrayList New51() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PHelpers  node4 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PIgnTokens  node7 =   (org.sablecc.sablecc.node.PIgnTokens) pop3[0];
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, node4, null, null, node7, node8, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 52 = 4+16+32: states, ignored tokens and productions, three pops. Helpers and
        /// tokens are null.
        /// </summary>
        private System.Collections.ArrayList New52() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PStates  node4 =   (org.sablecc.sablecc.node.PStates) pop1[0];
                org.sablecc.sablecc.node.PIgnTokens  node6 =   (org.sablecc.sablecc.node.PIgnTokens) pop2[0];
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, null, node4, null, node6, node7, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 53 = 1+4+16+32: package list, states, ignored tokens and productions, four pops.
        /// </summary>
        private System.Collections.ArrayList New53() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PStates  node5 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PIgnTokens  node7 =   (org.sablecc.sablecc.node.PIgnTokens) pop3[0];
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, null, node5, null, node7, node8, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 54 = 2+4+16+32: helpers, states, ignored tokens and productions, four pops, with no
        /// package list and tokens null.
        /// </summary>
        private System.Collections.ArrayList New54() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node3 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PStates  node4 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PIgnTokens  node6 =   (org.sablecc.sablecc.node.PIgnTokens) pop3[0];
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, node3, node4, null, node6, node7, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 55 = 1+2+4+16+32: five parts, with tokens and ast the only null sections.
        /// </summary>
        private System.Collections.ArrayList New55() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PHelpers  node4 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PStates  node5 =   (org.sablecc.sablecc.node.PStates) pop3[0];
                org.sablecc.sablecc.node.PIgnTokens  node7 =   (org.sablecc.sablecc.node.PIgnTokens) pop4[0];
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop5[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, node4, node5, null, node7, node8, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 56 = 8+16+32: tokens, ignored tokens and productions, three pops. Helpers and
        /// states are null.
        /// </summary>
        private System.Collections.ArrayList New56() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PTokens  node5 =   (org.sablecc.sablecc.node.PTokens) pop1[0];
                org.sablecc.sablecc.node.PIgnTokens  node6 =   (org.sablecc.sablecc.node.PIgnTokens) pop2[0];
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, null, null, node5, node6, node7, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 57 = 1+8+16+32: package list, tokens, ignored tokens and productions, four pops.
        /// </summary>
        private System.Collections.ArrayList New57() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PTokens  node6 =   (org.sablecc.sablecc.node.PTokens) pop2[0];
                org.sablecc.sablecc.node.PIgnTokens  node7 =   (org.sablecc.sablecc.node.PIgnTokens) pop3[0];
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, null, null, node6, node7, node8, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 58 = 2+8+16+32: helpers, tokens, ignored tokens and productions, four pops, with
        /// states null.
        /// </summary>
        private System.Collections.ArrayList New58() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node3 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PTokens  node5 =   (org.sablecc.sablecc.node.PTokens) pop2[0];
                org.sablecc.sablecc.node.PIgnTokens  node6 =   (org.sablecc.sablecc.node.PIgnTokens) pop3[0];
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, node3, null, node5, node6, node7, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 59 = 1+2+8+16+32: five parts, with states and ast null.
        /// </summary>
        private System.Collections.ArrayList New59() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PHelpers  node4 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PTokens  node6 =   (org.sablecc.sablecc.node.PTokens) pop3[0];
                org.sablecc.sablecc.node.PIgnTokens  node7 =   (org.sablecc.sablecc.node.PIgnTokens) pop4[0];
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop5[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, node4, null, node6, node7, node8, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 60 = 4+8+16+32: states, tokens, ignored tokens and productions, four pops, with
        /// helpers null.
        /// </summary>
        private System.Collections.ArrayList New60() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PStates  node4 =   (org.sablecc.sablecc.node.PStates) pop1[0];
                org.sablecc.sablecc.node.PTokens  node5 =   (org.sablecc.sablecc.node.PTokens) pop2[0];
                org.sablecc.sablecc.node.PIgnTokens  node6 =   (org.sablecc.sablecc.node.PIgnTokens) pop3[0];
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, null, node4, node5, node6, node7, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 61 = 1+4+8+16+32: five parts, with helpers and ast null.
        /// </summary>
        private System.Collections.ArrayList New61() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PStates  node5 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PTokens  node6 =   (org.sablecc.sablecc.node.PTokens) pop3[0];
                org.sablecc.sablecc.node.PIgnTokens  node7 =   (org.sablecc.sablecc.node.PIgnTokens) pop4[0];
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop5[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, null, node5, node6, node7, node8, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 62 = 2+4+8+16+32: every section but the package list and ast, five pops; the
        /// package list is passed empty.
        /// </summary>
        private System.Collections.ArrayList New62() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node3 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PStates  node4 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PTokens  node5 =   (org.sablecc.sablecc.node.PTokens) pop3[0];
                org.sablecc.sablecc.node.PIgnTokens  node6 =   (org.sablecc.sablecc.node.PIgnTokens) pop4[0];
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop5[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, node3, node4, node5, node6, node7, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 63 = 1+2+4+8+16+32: all parts but ast, six pops. pop6, the productions, is removed
        /// first.
        /// </summary>
        private System.Collections.ArrayList New63() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop6 =  Pop();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PHelpers  node4 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PStates  node5 =   (org.sablecc.sablecc.node.PStates) pop3[0];
                org.sablecc.sablecc.node.PTokens  node6 =   (org.sablecc.sablecc.node.PTokens) pop4[0];
                org.sablecc.sablecc.node.PIgnTokens  node7 =   (org.sablecc.sablecc.node.PIgnTokens) pop5[0];
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop6[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, node4, node5, node6, node7, node8, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 64 = 64: the ast part alone. The one pop is cast to PAst and placed in the last
        /// slot; every other section is null and the package list is empty.
        /// </summary>
        private System.Collections.ArrayList New64() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop1[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, null, null, null, null, null, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 65 = 1+64: package list and ast, two pops. The five sections between them are null.
        /// </summary>
        private System.Collections.ArrayList New65() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop2[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, null, null, null, null, null, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 66 = 2+64: helpers and ast. pop1 is PHelpers and pop2 PAst.
        /// </summary>
        private System.Collections.ArrayList New66() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node3 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop2[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, node3, null, null, null, null, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 67 = 1+2+64: package list, helpers and ast, three pops.
        /// </summary>
        private System.Collections.ArrayList New67() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PHelpers  node4 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, node4, null, null, null, null, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 68 = 4+64: states and ast, two pops; helpers and the other middle sections are
        /// null.
        /// </summary>
        private System.Collections.ArrayList New68() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PStates  node4 =   (org.sablecc.sablecc.node.PStates) pop1[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop2[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, null, node4, null, null, null, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 69 = 1+4+64: package list, states and ast, three pops.
        /// </summary>
        private System.Collections.ArrayList New69() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PStates  node5 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, null, node5, null, null, null, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 70 = 2+4+64: helpers, states and ast, three pops, with no package list.
        /// </summary>
        private System.Collections.ArrayList New70() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node3 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PStates  node4 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, node3, node4, null, null, null, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 71 = 1+2+4+64: package list, helpers, states and ast, four pops. Tokens, ignored
        /// tokens and productions are null.
        /// </summary>
        private System.Collections.ArrayList New71() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PHelpers  node4 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PStates  node5 =   (org.sablecc.sablecc.node.PStates) pop3[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, node4, node5, null, null, null, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 72 = 8+64: tokens and ast. pop1 is PTokens and pop2 PAst.
        /// </summary>
        private System.Collections.ArrayList New72() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PTokens  node5 =   (org.sablecc.sablecc.node.PTokens) pop1[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop2[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, null, null, node5, null, null, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 73 = 1+8+64: package list, tokens and ast, three pops.
        /// </summary>
        private System.Collections.ArrayList New73() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PTokens  node6 =   (org.sablecc.sablecc.node.PTokens) pop2[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, null, null, node6, null, null, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 74 = 2+8+64: helpers, tokens and ast, three pops, with states null between helpers
        /// and tokens.
        /// </summary>
        private System.Collections.ArrayList New74() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node3 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PTokens  node5 =   (org.sablecc.sablecc.node.PTokens) pop2[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, node3, null, node5, null, null, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 75 = 1+2+8+64: package list, helpers, tokens and ast, four pops.
        /// </summary>
        private System.Collections.ArrayList New75() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PHelpers  node4 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PTokens  node6 =   (org.sablecc.sablecc.node.PTokens) pop3[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, node4, null, node6, null, null, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 76 = 4+8+64: states, tokens and ast, three pops.
        /// </summary>
        private System.Collections.ArrayList New76() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PStates  node4 =   (org.sablecc.sablecc.node.PStates) pop1[0];
                org.sablecc.sablecc.node.PTokens  node5 =   (org.sablecc.sablecc.node.PTokens) pop2[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, null, node4, node5, null, null, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 77 = 1+4+8+64: package list, states, tokens and ast, four pops, with helpers null.
        /// </summary>
        private System.Collections.ArrayList New77() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PStates  node5 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PTokens  node6 =   (org.sablecc.sablecc.node.PTokens) pop3[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, null, node5, node6, null, null, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 78 = 2+4+8+64: helpers, states, tokens and ast, four pops, with no package list.
        /// </summary>
        private System.Collections.ArrayList New78() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node3 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PStates  node4 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PTokens  node5 =   (org.sablecc.sablecc.node.PTokens) pop3[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, node3, node4, node5, null, null, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 79 = 1+2+4+8+64: five parts, five pops. Ignored tokens and productions are null.
        /// </summary>
        private System.Collections.ArrayList New79() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PHelpers  node4 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PStates  node5 =   (org.sablecc.sablecc.node.PStates) pop3[0];
                org.sablecc.sablecc.node.PTokens  node6 =   (org.sablecc.sablecc.node.PTokens) pop4[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop5[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, node4, node5, node6, null, null, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 80 = 16+64: ignored tokens and ast. pop1 is PIgnTokens and pop2 PAst.
        /// </summary>
        private System.Collections.ArrayList New80() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PIgnTokens  node6 =   (org.sablecc.sablecc.node.PIgnTokens) pop1[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop2[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, null, null, null, node6, null, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 81 = 1+16+64: package list, ignored tokens and ast, three pops.
        /// </summary>
        private System.Collections.ArrayList New81() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PIgnTokens  node7 =   (org.sablecc.sablecc.node.PIgnTokens) pop2[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, null, null, null, node7, null, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 82 = 2+16+64: helpers, ignored tokens and ast, three pops.
        /// </summary>
        private System.Collections.ArrayList New82() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node3 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PIgnTokens  node6 =   (org.sablecc.sablecc.node.PIgnTokens) pop2[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, node3, null, null, node6, null, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 83 = 1+2+16+64: package list, helpers, ignored tokens and ast, four pops.
        /// </summary>
        private System.Collections.ArrayList New83() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PHelpers  node4 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PIgnTokens  node7 =   (org.sablecc.sablecc.node.PIgnTokens) pop3[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, node4, null, null, node7, null, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 84 = 4+16+64: states, ignored tokens and ast, three pops.
        /// </summary>
        private System.Collections.ArrayList New84() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PStates  node4 =   (org.sablecc.sablecc.node.PStates) pop1[0];
                org.sablecc.sablecc.node.PIgnTokens  node6 =   (org.sablecc.sablecc.node.PIgnTokens) pop2[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, null, node4, null, node6, null, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 85 = 1+4+16+64: package list, states, ignored tokens and ast, four pops.
        /// </summary>
        private System.Collections.ArrayList New85() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PStates  node5 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PIgnTokens  node7 =   (org.sablecc.sablecc.node.PIgnTokens) pop3[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, null, node5, null, node7, null, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 86 = 2+4+16+64: helpers, states, ignored tokens and ast, four pops.
        /// </summary>
        private System.Collections.ArrayList New86() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node3 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PStates  node4 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PIgnTokens  node6 =   (org.sablecc.sablecc.node.PIgnTokens) pop3[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, node3, node4, null, node6, null, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 87 = 1+2+4+16+64: five parts, with tokens and productions null.
        /// </summary>
        private System.Collections.ArrayList New87() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PHelpers  node4 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PStates  node5 =   (org.sablecc.sablecc.node.PStates) pop3[0];
                org.sablecc.sablecc.node.PIgnTokens  node7 =   (org.sablecc.sablecc.node.PIgnTokens) pop4[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop5[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, node4, node5, null, node7, null, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 88 = 8+16+64: tokens, ignored tokens and ast, three pops.
        /// </summary>
        private System.Collections.ArrayList New88() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PTokens  node5 =   (org.sablecc.sablecc.node.PTokens) pop1[0];
                org.sablecc.sablecc.node.PIgnTokens  node6 =   (org.sablecc.sablecc.node.PIgnTokens) pop2[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, null, null, node5, node6, null, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 89 = 1+8+16+64: package list, tokens, ignored tokens and ast, four pops.
        /// </summary>
        private System.Collections.ArrayList New89() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PTokens  node6 =   (org.sablecc.sablecc.node.PTokens) pop2[0];
                org.sablecc.sablecc.node.PIgnTokens  node7 =   (org.sablecc.sablecc.node.PIgnTokens) pop3[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, null, null, node6, node7, null, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 90 = 2+8+16+64: helpers, tokens, ignored tokens and ast, four pops, with states
        /// null.
        /// </summary>
        private System.Collections.ArrayList New90() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node3 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PTokens  node5 =   (org.sablecc.sablecc.node.PTokens) pop2[0];
                org.sablecc.sablecc.node.PIgnTokens  node6 =   (org.sablecc.sablecc.node.PIgnTokens) pop3[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, node3, null, node5, node6, null, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 91 = 1+2+8+16+64: five parts, with states and productions null.
        /// </summary>
        private System.Collections.ArrayList New91() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PHelpers  node4 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PTokens  node6 =   (org.sablecc.sablecc.node.PTokens) pop3[0];
                org.sablecc.sablecc.node.PIgnTokens  node7 =   (org.sablecc.sablecc.node.PIgnTokens) pop4[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop5[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, node4, null, node6, node7, null, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 92 = 4+8+16+64: states, tokens, ignored tokens and ast, four pops.
        /// </summary>
        private System.Collections.ArrayList New92() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PStates  node4 =   (org.sablecc.sablecc.node.PStates) pop1[0];
                org.sablecc.sablecc.node.PTokens  node5 =   (org.sablecc.sablecc.node.PTokens) pop2[0];
                org.sablecc.sablecc.node.PIgnTokens  node6 =   (org.sablecc.sablecc.node.PIgnTokens) pop3[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, null, node4, node5, node6, null, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 93 = 1+4+8+16+64: five parts, with helpers and productions null.
        /// </summary>
        private System.Collections.ArrayList New93() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PStates  node5 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PTokens  node6 =   (org.sablecc.sablecc.node.PTokens) pop3[0];
                org.sablecc.sablecc.node.PIgnTokens  node7 =   (org.sablecc.sablecc.node.PIgnTokens) pop4[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop5[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, null, node5, node6, node7, null, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 94 = 2+4+8+16+64: every section but the package list and productions, five pops.
        /// </summary>
        private System.Collections.ArrayList New94() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node3 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PStates  node4 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PTokens  node5 =   (org.sablecc.sablecc.node.PTokens) pop3[0];
                org.sablecc.sablecc.node.PIgnTokens  node6 =   (org.sablecc.sablecc.node.PIgnTokens) pop4[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop5[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, node3, node4, node5, node6, null, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 95 = 1+2+4+8+16+64: every part but productions, six pops, with the ast on top.
        /// </summary>
        private System.Collections.ArrayList New95() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop6 =  Pop();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PHelpers  node4 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PStates  node5 =   (org.sablecc.sablecc.node.PStates) pop3[0];
                org.sablecc.sablecc.node.PTokens  node6 =   (org.sablecc.sablecc.node.PTokens) pop4[0];
                org.sablecc.sablecc.node.PIgnTokens  node7 =   (org.sablecc.sablecc.node.PIgnTokens) pop5[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop6[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, node4, node5, node6, node7, null, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 96 = 32+64: productions and ast. pop1 is PProductions and pop2 PAst, the last two
        /// slots.
        /// </summary>
        private System.Collections.ArrayList New96() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop1[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop2[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, null, null, null, null, node7, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 97 = 1+32+64: package list, productions and ast, three pops.
        /// </summary>
        private System.Collections.ArrayList New97() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop2[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, null, null, null, null, node8, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 98 = 2+32+64: helpers, productions and ast, three pops.
        /// </summary>
        private System.Collections.ArrayList New98() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node3 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop2[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, node3, null, null, null, node7, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 99 = 1+2+32+64: package list, helpers, productions and ast, four pops.
        /// </summary>
        private System.Collections.ArrayList New99() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PHelpers  node4 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop3[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, node4, null, null, null, node8, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 100 = 4+32+64: states, productions and ast, three pops.
        /// </summary>
        private System.Collections.ArrayList New100() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PStates  node4 =   (org.sablecc.sablecc.node.PStates) pop1[0];
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop2[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, null, node4, null, null, node7, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 101 = 1+4+32+64: package list, states, productions and ast, four pops.
        /// </summary>
        private System.Collections.ArrayList New101() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PStates  node5 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop3[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, null, node5, null, null, node8, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 102 = 2+4+32+64: helpers, states, productions and ast, four pops.
        /// </summary>
        private System.Collections.ArrayList New102() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node3 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PStates  node4 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop3[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, node3, node4, null, null, node7, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 103 = 1+2+4+32+64: five parts, with tokens and ignored tokens null.
        /// </summary>
        private System.Collections.ArrayList New103() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PHelpers  node4 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PStates  node5 =   (org.sablecc.sablecc.node.PStates) pop3[0];
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop4[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop5[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, node4, node5, null, null, node8, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 104 = 8+32+64: tokens, productions and ast, three pops.
        /// </summary>
        private System.Collections.ArrayList New104() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PTokens  node5 =   (org.sablecc.sablecc.node.PTokens) pop1[0];
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop2[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, null, null, node5, null, node7, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 105 = 1+8+32+64: package list, tokens, productions and ast, four pops.
        /// </summary>
        private System.Collections.ArrayList New105() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PTokens  node6 =   (org.sablecc.sablecc.node.PTokens) pop2[0];
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop3[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, null, null, node6, null, node8, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 106 = 2+8+32+64: helpers, tokens, productions and ast, four pops.
        /// </summary>
        private System.Collections.ArrayList New106() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node3 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PTokens  node5 =   (org.sablecc.sablecc.node.PTokens) pop2[0];
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop3[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, node3, null, node5, null, node7, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 107 = 1+2+8+32+64: five parts, with states and ignored tokens null.
        /// </summary>
        private System.Collections.ArrayList New107() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PHelpers  node4 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PTokens  node6 =   (org.sablecc.sablecc.node.PTokens) pop3[0];
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop4[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop5[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, node4, null, node6, null, node8, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 108 = 4+8+32+64: states, tokens, productions and ast, four pops.
        /// </summary>
        private System.Collections.ArrayList New108() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PStates  node4 =   (org.sablecc.sablecc.node.PStates) pop1[0];
                org.sablecc.sablecc.node.PTokens  node5 =   (org.sablecc.sablecc.node.PTokens) pop2[0];
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop3[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, null, node4, node5, null, node7, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 109 = 1+4+8+32+64: five parts, with helpers and ignored tokens null.
        /// </summary>
        private System.Collections.ArrayList New109() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PStates  node5 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PTokens  node6 =   (org.sablecc.sablecc.node.PTokens) pop3[0];
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop4[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop5[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, null, node5, node6, null, node8, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 110 = 2+4+8+32+64: every section but the package list and ignored tokens, five
        /// pops.
        /// </summary>
        private System.Collections.ArrayList New110() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node3 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PStates  node4 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PTokens  node5 =   (org.sablecc.sablecc.node.PTokens) pop3[0];
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop4[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop5[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, node3, node4, node5, null, node7, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 111 = 1+2+4+8+32+64: every part but ignored tokens, six pops.
        /// </summary>
        private System.Collections.ArrayList New111() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop6 =  Pop();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PHelpers  node4 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PStates  node5 =   (org.sablecc.sablecc.node.PStates) pop3[0];
                org.sablecc.sablecc.node.PTokens  node6 =   (org.sablecc.sablecc.node.PTokens) pop4[0];
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop5[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop6[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, node4, node5, node6, null, node8, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 112 = 16+32+64: ignored tokens, productions and ast, three pops.
        /// </summary>
        private System.Collections.ArrayList New112() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PIgnTokens  node6 =   (org.sablecc.sablecc.node.PIgnTokens) pop1[0];
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop2[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop3[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, null, null, null, node6, node7, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 113 = 1+16+32+64: package list, ignored tokens, productions and ast, four pops.
        /// </summary>
        private System.Collections.ArrayList New113() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PIgnTokens  node7 =   (org.sablecc.sablecc.node.PIgnTokens) pop2[0];
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop3[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, null, null, null, node7, node8, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 114 = 2+16+32+64: helpers, ignored tokens, productions and ast, four pops.
        /// </summary>
        private System.Collections.ArrayList New114() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node3 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PIgnTokens  node6 =   (org.sablecc.sablecc.node.PIgnTokens) pop2[0];
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop3[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, node3, null, null, node6, node7, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 115 = 1+2+16+32+64: five parts, with states and tokens null.
        /// </summary>
        private System.Collections.ArrayList New115() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PHelpers  node4 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PIgnTokens  node7 =   (org.sablecc.sablecc.node.PIgnTokens) pop3[0];
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop4[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop5[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, node4, null, null, node7, node8, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 116 = 4+16+32+64: states, ignored tokens, productions and ast, four pops.
        /// </summary>
        private System.Collections.ArrayList New116() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PStates  node4 =   (org.sablecc.sablecc.node.PStates) pop1[0];
                org.sablecc.sablecc.node.PIgnTokens  node6 =   (org.sablecc.sablecc.node.PIgnTokens) pop2[0];
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop3[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, null, node4, null, node6, node7, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 117 = 1+4+16+32+64: five parts, with helpers and tokens null.
        /// </summary>
        private System.Collections.ArrayList New117() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PStates  node5 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PIgnTokens  node7 =   (org.sablecc.sablecc.node.PIgnTokens) pop3[0];
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop4[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop5[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, null, node5, null, node7, node8, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 118 = 2+4+16+32+64: every section but the package list and tokens, five pops.
        /// </summary>
        private System.Collections.ArrayList New118() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node3 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PStates  node4 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PIgnTokens  node6 =   (org.sablecc.sablecc.node.PIgnTokens) pop3[0];
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop4[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop5[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, node3, node4, null, node6, node7, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 119 = 1+2+4+16+32+64: every part but tokens, six pops.
        /// </summary>
        private System.Collections.ArrayList New119() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop6 =  Pop();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PHelpers  node4 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PStates  node5 =   (org.sablecc.sablecc.node.PStates) pop3[0];
                org.sablecc.sablecc.node.PIgnTokens  node7 =   (org.sablecc.sablecc.node.PIgnTokens) pop4[0];
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop5[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop6[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, node4, node5, null, node7, node8, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 120 = 8+16+32+64: tokens, ignored tokens, productions and ast, four pops.
        /// </summary>
        private System.Collections.ArrayList New120() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PTokens  node5 =   (org.sablecc.sablecc.node.PTokens) pop1[0];
                org.sablecc.sablecc.node.PIgnTokens  node6 =   (org.sablecc.sablecc.node.PIgnTokens) pop2[0];
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop3[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop4[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, null, null, node5, node6, node7, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 121 = 1+8+16+32+64: five parts, with helpers and states null.
        /// </summary>
        private System.Collections.ArrayList New121() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PTokens  node6 =   (org.sablecc.sablecc.node.PTokens) pop2[0];
                org.sablecc.sablecc.node.PIgnTokens  node7 =   (org.sablecc.sablecc.node.PIgnTokens) pop3[0];
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop4[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop5[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, null, null, node6, node7, node8, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 122 = 2+8+16+32+64: every section but the package list and states, five pops.
        /// </summary>
        private System.Collections.ArrayList New122() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node3 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PTokens  node5 =   (org.sablecc.sablecc.node.PTokens) pop2[0];
                org.sablecc.sablecc.node.PIgnTokens  node6 =   (org.sablecc.sablecc.node.PIgnTokens) pop3[0];
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop4[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop5[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, node3, null, node5, node6, node7, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 123 = 1+2+8+16+32+64: every part but states, six pops.
        /// </summary>
        private System.Collections.ArrayList New123() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop6 =  Pop();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PHelpers  node4 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PTokens  node6 =   (org.sablecc.sablecc.node.PTokens) pop3[0];
                org.sablecc.sablecc.node.PIgnTokens  node7 =   (org.sablecc.sablecc.node.PIgnTokens) pop4[0];
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop5[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop6[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, node4, null, node6, node7, node8, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 124 = 4+8+16+32+64: every section but the package list and helpers, five pops.
        /// </summary>
        private System.Collections.ArrayList New124() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PStates  node4 =   (org.sablecc.sablecc.node.PStates) pop1[0];
                org.sablecc.sablecc.node.PTokens  node5 =   (org.sablecc.sablecc.node.PTokens) pop2[0];
                org.sablecc.sablecc.node.PIgnTokens  node6 =   (org.sablecc.sablecc.node.PIgnTokens) pop3[0];
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop4[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop5[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, null, node4, node5, node6, node7, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 125 = 1+4+8+16+32+64: every part but helpers, six pops.
        /// </summary>
        private System.Collections.ArrayList New125() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop6 =  Pop();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PStates  node5 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PTokens  node6 =   (org.sablecc.sablecc.node.PTokens) pop3[0];
                org.sablecc.sablecc.node.PIgnTokens  node7 =   (org.sablecc.sablecc.node.PIgnTokens) pop4[0];
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop5[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop6[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, null, node5, node6, node7, node8, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 126 = 2+4+8+16+32+64: all six sections with no package list, six pops. The package
        /// list is passed as the empty TypedList made here.
        /// </summary>
        private System.Collections.ArrayList New126() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop6 =  Pop();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelpers  node3 =   (org.sablecc.sablecc.node.PHelpers) pop1[0];
                org.sablecc.sablecc.node.PStates  node4 =   (org.sablecc.sablecc.node.PStates) pop2[0];
                org.sablecc.sablecc.node.PTokens  node5 =   (org.sablecc.sablecc.node.PTokens) pop3[0];
                org.sablecc.sablecc.node.PIgnTokens  node6 =   (org.sablecc.sablecc.node.PIgnTokens) pop4[0];
                org.sablecc.sablecc.node.PProductions  node7 =   (org.sablecc.sablecc.node.PProductions) pop5[0];
                org.sablecc.sablecc.node.PAst  node8 =   (org.sablecc.sablecc.node.PAst) pop6[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list2, node3, node4, node5, node6, node7, node8);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 127 = 1+2+4+8+16+32+64: every part present, seven pops, the longest reduction here.
        /// pop7 (ast) is removed first and pop1 (package list) last, and all seven constructor
        /// slots get values.
        /// </summary>
        private System.Collections.ArrayList New127() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop7 =  Pop();
            System.Collections.ArrayList  pop6 =  Pop();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                org.sablecc.sablecc.node.PHelpers  node4 =   (org.sablecc.sablecc.node.PHelpers) pop2[0];
                org.sablecc.sablecc.node.PStates  node5 =   (org.sablecc.sablecc.node.PStates) pop3[0];
                org.sablecc.sablecc.node.PTokens  node6 =   (org.sablecc.sablecc.node.PTokens) pop4[0];
                org.sablecc.sablecc.node.PIgnTokens  node7 =   (org.sablecc.sablecc.node.PIgnTokens) pop5[0];
                org.sablecc.sablecc.node.PProductions  node8 =   (org.sablecc.sablecc.node.PProductions) pop6[0];
                org.sablecc.sablecc.node.PAst  node9 =   (org.sablecc.sablecc.node.PAst) pop7[0];

                org.sablecc.sablecc.node.AGrammar  node1 =  new org.sablecc.sablecc.node.AGrammar(list3, node4, node5, node6, node7, node8, node9);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 128 (GoTo(1)) turns a two-symbol sequence into the package list. The first symbol
        /// is dropped and the list in the second, as built by rules 129 or 130, is copied. Its
        /// result is a bare TypedList rather than a node, which is why the odd-numbered grammar
        /// rules cast pop1[0] to TypedList.
        /// </summary>
        private System.Collections.ArrayList New128() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                // Only pop2 is read; pop1 is popped to keep the stack in step with the rule's
                // length and is then discarded.
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop2[0];
                if(typedListNode1 != null) 
                {
                    list2.AddAll(typedListNode1);
                }
                nodeArrayList1.Add(list2);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 129 (GoTo(2)) starts a TPkgId list from a single token. pop2 is popped but not
        /// read, and a null token leaves the list empty.
        /// </summary>
        private System.Collections.ArrayList New129() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TPkgId  node1 =   (org.sablecc.sablecc.node.TPkgId) pop1[0];
                if(node1 != null) 
                {
                    list2.Add(node1);
                }
                nodeArrayList1.Add(list2);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 130 (GoTo(2)) puts the first TPkgId ahead of a list already built from pop2. For
        /// example, a first id a followed by a list holding b and c yields [a, b, c]. The third
        /// symbol is popped and dropped.
        /// </summary>
        private System.Collections.ArrayList New130() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TPkgId  node1 =   (org.sablecc.sablecc.node.TPkgId) pop1[0];
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop2[0];
                // Each part is added only if non-null, so a missing first id or missing rest list
                // shrinks the result instead of inserting null.
                if(node1 != null) 
                {
                    list3.Add(node1);
                }
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                nodeArrayList1.Add(list3);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 131 (GoTo(3)) pops a two-symbol pair and keeps only the TPkgId in the second
        /// position. The result list holds that token itself, not a TypedList.
        /// </summary>
        private System.Collections.ArrayList New131() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TPkgId  node1 =   (org.sablecc.sablecc.node.TPkgId) pop2[0];
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 132 (GoTo(4)) builds the AHelpers node from the list in pop2; the leading symbol in
        /// pop1 is dropped.
        /// </summary>
        private System.Collections.ArrayList New132() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop2[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }

                org.sablecc.sablecc.node.AHelpers  node1 =  new org.sablecc.sablecc.node.AHelpers(list3);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 133 (GoTo(5)) builds one AHelperDef from four symbols. The TId in position 1 is the
        /// name and the PRegExp in position 3 the body; the symbols in positions 2 and 4 are popped
        /// and not kept.
        /// </summary>
        private System.Collections.ArrayList New133() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TId  node2 =   (org.sablecc.sablecc.node.TId) pop1[0];
                org.sablecc.sablecc.node.PRegExp  node3 =   (org.sablecc.sablecc.node.PRegExp) pop3[0];

                org.sablecc.sablecc.node.AHelperDef  node1 =  new org.sablecc.sablecc.node.AHelperDef(node2, node3);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 134 (GoTo(6)) builds AStates from a three-symbol sequence. Only the middle symbol,
        /// a TypedList of TId, is copied into the node.
        /// </summary>
        private System.Collections.ArrayList New134() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop2[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }

                org.sablecc.sablecc.node.AStates  node1 =  new org.sablecc.sablecc.node.AStates(list3);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 135 (GoTo(7)) starts a TId list from one token, skipping it if null.
        /// </summary>
        private System.Collections.ArrayList New135() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TId  node1 =   (org.sablecc.sablecc.node.TId) pop1[0];
                if(node1 != null) 
                {
                    list2.Add(node1);
                }
                nodeArrayList1.Add(list2);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 136 (GoTo(7)) prepends a TId to the list in pop2. The token comes first, so source
        /// order is kept when the rest of the list was built to its right.
        /// </summary>
        private System.Collections.ArrayList New136() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TId  node1 =   (org.sablecc.sablecc.node.TId) pop1[0];
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop2[0];
                if(node1 != null) 
                {
                    list3.Add(node1);
                }
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                nodeArrayList1.Add(list3);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 137 (GoTo(8)) pops a pair and returns the TId in the second position as a bare
        /// token; the first symbol is discarded.
        /// </summary>
        private System.Collections.ArrayList New137() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TId  node1 =   (org.sablecc.sablecc.node.TId) pop2[0];
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 138 (GoTo(9)) builds ATokens from the list in pop2; pop1 is dropped.
        /// </summary>
        private System.Collections.ArrayList New138() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop2[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }

                org.sablecc.sablecc.node.ATokens  node1 =  new org.sablecc.sablecc.node.ATokens(list3);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 139 (GoTo(10)) is the simplest token definition: four symbols, name in position 1
        /// and expression in position 3. There is no state list and no look-ahead, so ATokenDef
        /// gets null for those three slots.
        /// </summary>
        private System.Collections.ArrayList New139() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TId  node3 =   (org.sablecc.sablecc.node.TId) pop1[0];
                org.sablecc.sablecc.node.PRegExp  node4 =   (org.sablecc.sablecc.node.PRegExp) pop3[0];

                org.sablecc.sablecc.node.ATokenDef  node1 =  new org.sablecc.sablecc.node.ATokenDef(null, node3, node4, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 140 (GoTo(10)) adds a leading PStateList to rule 139's form. With five symbols, the
        /// name moves to pop2 and the expression to pop4, and the look-ahead slots stay null.
        /// </summary>
        private System.Collections.ArrayList New140() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.PStateList  node2 =   (org.sablecc.sablecc.node.PStateList) pop1[0];
                org.sablecc.sablecc.node.TId  node3 =   (org.sablecc.sablecc.node.TId) pop2[0];
                org.sablecc.sablecc.node.PRegExp  node4 =   (org.sablecc.sablecc.node.PRegExp) pop4[0];

                org.sablecc.sablecc.node.ATokenDef  node1 =  new org.sablecc.sablecc.node.ATokenDef(node2, node3, node4, null, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 141 (GoTo(10)) adds a look-ahead part to rule 139's form. The fourth symbol is the
        /// two-element list pushed by rule 152, so both the slash and the look-ahead expression
        /// come from pop4.
        /// </summary>
        private System.Collections.ArrayList New141() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TId  node3 =   (org.sablecc.sablecc.node.TId) pop1[0];
                org.sablecc.sablecc.node.PRegExp  node4 =   (org.sablecc.sablecc.node.PRegExp) pop3[0];
                org.sablecc.sablecc.node.TSlash  node5 =   (org.sablecc.sablecc.node.TSlash) pop4[0];
                // Index 1 reads the second element that rule 152 placed in the same list. This
                // only works because that builder returns two entries instead of one.
                org.sablecc.sablecc.node.PRegExp  node6 =   (org.sablecc.sablecc.node.PRegExp) pop4[1];

                org.sablecc.sablecc.node.ATokenDef  node1 =  new org.sablecc.sablecc.node.ATokenDef(null, node3, node4, node5, node6);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 142 (GoTo(10)) has every part: state list, name, expression and the
        /// slash/expression pair from rule 152 in pop5, six symbols in all.
        /// </summary>
        private System.Collections.ArrayList New142() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop6 =  Pop();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.PStateList  node2 =   (org.sablecc.sablecc.node.PStateList) pop1[0];
                org.sablecc.sablecc.node.TId  node3 =   (org.sablecc.sablecc.node.TId) pop2[0];
                org.sablecc.sablecc.node.PRegExp  node4 =   (org.sablecc.sablecc.node.PRegExp) pop4[0];
                org.sablecc.sablecc.node.TSlash  node5 =   (org.sablecc.sablecc.node.TSlash) pop5[0];
                // pop5[1] is the PRegExp that rule 152 stored after the TSlash.
                org.sablecc.sablecc.node.PRegExp  node6 =   (org.sablecc.sablecc.node.PRegExp) pop5[1];

                org.sablecc.sablecc.node.ATokenDef  node1 =  new org.sablecc.sablecc.node.ATokenDef(node2, node3, node4, node5, node6);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 143 (GoTo(11)) builds an AStateList from three symbols with only the TId in the
        /// middle. The tail list is a new empty TypedList, not null.
        /// </summary>
        private System.Collections.ArrayList New143() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list4 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TId  node2 =   (org.sablecc.sablecc.node.TId) pop2[0];

                org.sablecc.sablecc.node.AStateList  node1 =  new org.sablecc.sablecc.node.AStateList(node2, null, list4);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 144 (GoTo(11)) is rule 143 plus a PTransition in the third of four positions; the
        /// tail list is still empty.
        /// </summary>
        private System.Collections.ArrayList New144() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list4 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TId  node2 =   (org.sablecc.sablecc.node.TId) pop2[0];
                org.sablecc.sablecc.node.PTransition  node3 =   (org.sablecc.sablecc.node.PTransition) pop3[0];

                org.sablecc.sablecc.node.AStateList  node1 =  new org.sablecc.sablecc.node.AStateList(node2, node3, list4);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 145 (GoTo(11)) is rule 143 plus a list of tails in the third position, copied into
        /// list5.
        /// </summary>
        private System.Collections.ArrayList New145() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list5 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TId  node2 =   (org.sablecc.sablecc.node.TId) pop2[0];
                org.sablecc.sablecc.node.TypedList  typedListNode4 =   (org.sablecc.sablecc.node.TypedList) pop3[0];
                if(typedListNode4 != null) 
                {
                    list5.AddAll(typedListNode4);
                }

                org.sablecc.sablecc.node.AStateList  node1 =  new org.sablecc.sablecc.node.AStateList(node2, null, list5);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 146 (GoTo(11)) has both a transition and tails: the TId is in pop2, the PTransition
        /// in pop3 and the tail list in pop4, five symbols in all.
        /// </summary>
        private System.Collections.ArrayList New146() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list5 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TId  node2 =   (org.sablecc.sablecc.node.TId) pop2[0];
                org.sablecc.sablecc.node.PTransition  node3 =   (org.sablecc.sablecc.node.PTransition) pop3[0];
                org.sablecc.sablecc.node.TypedList  typedListNode4 =   (org.sablecc.sablecc.node.TypedList) pop4[0];
                if(typedListNode4 != null) 
                {
                    list5.AddAll(typedListNode4);
                }

                org.sablecc.sablecc.node.AStateList  node1 =  new org.sablecc.sablecc.node.AStateList(node2, node3, list5);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 147 (GoTo(12)) builds an AStateListTail from a two-symbol pair: the TId in the
        /// second position, with no transition.
        /// </summary>
        private System.Collections.ArrayList New147() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TId  node2 =   (org.sablecc.sablecc.node.TId) pop2[0];

                org.sablecc.sablecc.node.AStateListTail  node1 =  new org.sablecc.sablecc.node.AStateListTail(node2, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 148 (GoTo(12)) is rule 147 with a PTransition in the third position.
        /// </summary>
        private System.Collections.ArrayList New148() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TId  node2 =   (org.sablecc.sablecc.node.TId) pop2[0];
                org.sablecc.sablecc.node.PTransition  node3 =   (org.sablecc.sablecc.node.PTransition) pop3[0];

                org.sablecc.sablecc.node.AStateListTail  node1 =  new org.sablecc.sablecc.node.AStateListTail(node2, node3);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 149 (GoTo(13)) wraps the TId in the second position of a pair in an ATransition;
        /// the first symbol is dropped.
        /// </summary>
        private System.Collections.ArrayList New149() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TId  node2 =   (org.sablecc.sablecc.node.TId) pop2[0];

                org.sablecc.sablecc.node.ATransition  node1 =  new org.sablecc.sablecc.node.ATransition(node2);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 150 (GoTo(14)) pops three symbols, keeps none of them, and builds an AIgnTokens
        /// with an empty list.
        /// </summary>
        private System.Collections.ArrayList New150() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.AIgnTokens  node1 =  new org.sablecc.sablecc.node.AIgnTokens(list2);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 151 (GoTo(14)) builds AIgnTokens from the TypedList in the third of four positions.
        /// </summary>
        private System.Collections.ArrayList New151() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop3[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }

                org.sablecc.sablecc.node.AIgnTokens  node1 =  new org.sablecc.sablecc.node.AIgnTokens(list3);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 152 (GoTo(15)) returns two entries, the TSlash and then the PRegExp. Rules 141 and
        /// 142 rely on this and read index 0 and index 1 of the same popped list.
        /// </summary>
        private System.Collections.ArrayList New152() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TSlash  node1 =   (org.sablecc.sablecc.node.TSlash) pop1[0];
                org.sablecc.sablecc.node.PRegExp  node2 =   (org.sablecc.sablecc.node.PRegExp) pop2[0];
                nodeArrayList1.Add(node1);
                nodeArrayList1.Add(node2);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 153 (GoTo(16)) makes an ARegExp holding a single PConcat alternative.
        /// </summary>
        private System.Collections.ArrayList New153() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PConcat  node2 =   (org.sablecc.sablecc.node.PConcat) pop1[0];
                if(node2 != null) 
                {
                    list3.Add(node2);
                }

                org.sablecc.sablecc.node.ARegExp  node1 =  new org.sablecc.sablecc.node.ARegExp(list3);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 154 (GoTo(16)) makes an ARegExp with a first PConcat followed by the alternatives
        /// in the list from pop2, in that order.
        /// </summary>
        private System.Collections.ArrayList New154() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list4 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PConcat  node2 =   (org.sablecc.sablecc.node.PConcat) pop1[0];
                org.sablecc.sablecc.node.TypedList  typedListNode3 =   (org.sablecc.sablecc.node.TypedList) pop2[0];
                if(node2 != null) 
                {
                    list4.Add(node2);
                }
                if(typedListNode3 != null) 
                {
                    list4.AddAll(typedListNode3);
                }

                org.sablecc.sablecc.node.ARegExp  node1 =  new org.sablecc.sablecc.node.ARegExp(list4);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 155 (GoTo(17)) pops a pair and returns the PConcat in the second position, dropping
        /// the separator before it.
        /// </summary>
        private System.Collections.ArrayList New155() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.PConcat  node1 =   (org.sablecc.sablecc.node.PConcat) pop2[0];
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 156 (GoTo(18)) pops nothing: it matches an empty sequence and yields an AConcat
        /// with an empty list.
        /// </summary>
        private System.Collections.ArrayList New156() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.AConcat  node1 =  new org.sablecc.sablecc.node.AConcat(list2);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 157 (GoTo(18)) builds an AConcat from a TypedList of unary expressions.
        /// </summary>
        private System.Collections.ArrayList New157() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }

                org.sablecc.sablecc.node.AConcat  node1 =  new org.sablecc.sablecc.node.AConcat(list3);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 158 (GoTo(19)) wraps a PBasic with no operator in an AUnExp.
        /// </summary>
        private System.Collections.ArrayList New158() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.PBasic  node2 =   (org.sablecc.sablecc.node.PBasic) pop1[0];

                org.sablecc.sablecc.node.AUnExp  node1 =  new org.sablecc.sablecc.node.AUnExp(node2, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 159 (GoTo(19)) pairs a PBasic with the PUnOp that follows it.
        /// </summary>
        private System.Collections.ArrayList New159() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.PBasic  node2 =   (org.sablecc.sablecc.node.PBasic) pop1[0];
                org.sablecc.sablecc.node.PUnOp  node3 =   (org.sablecc.sablecc.node.PUnOp) pop2[0];

                org.sablecc.sablecc.node.AUnExp  node1 =  new org.sablecc.sablecc.node.AUnExp(node2, node3);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 160 (GoTo(20)) wraps a PChar in an ACharBasic.
        /// </summary>
        private System.Collections.ArrayList New160() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.PChar  node2 =   (org.sablecc.sablecc.node.PChar) pop1[0];

                org.sablecc.sablecc.node.ACharBasic  node1 =  new org.sablecc.sablecc.node.ACharBasic(node2);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 161 (GoTo(20)) wraps a PSet in an ASetBasic.
        /// </summary>
        private System.Collections.ArrayList New161() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.PSet  node2 =   (org.sablecc.sablecc.node.PSet) pop1[0];

                org.sablecc.sablecc.node.ASetBasic  node1 =  new org.sablecc.sablecc.node.ASetBasic(node2);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 162 (GoTo(20)) wraps a TString token in an AStringBasic.
        /// </summary>
        private System.Collections.ArrayList New162() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TString  node2 =   (org.sablecc.sablecc.node.TString) pop1[0];

                org.sablecc.sablecc.node.AStringBasic  node1 =  new org.sablecc.sablecc.node.AStringBasic(node2);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 163 (GoTo(20)) wraps a TId token in an AIdBasic.
        /// </summary>
        private System.Collections.ArrayList New163() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TId  node2 =   (org.sablecc.sablecc.node.TId) pop1[0];

                org.sablecc.sablecc.node.AIdBasic  node1 =  new org.sablecc.sablecc.node.AIdBasic(node2);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 164 (GoTo(20)) keeps only the middle PRegExp of three symbols; the outer two are
        /// dropped, so the node records no enclosing tokens.
        /// </summary>
        private System.Collections.ArrayList New164() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.PRegExp  node2 =   (org.sablecc.sablecc.node.PRegExp) pop2[0];

                org.sablecc.sablecc.node.ARegExpBasic  node1 =  new org.sablecc.sablecc.node.ARegExpBasic(node2);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 165 (GoTo(21)) wraps a TChar token in an ACharChar.
        /// </summary>
        private System.Collections.ArrayList New165() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TChar  node2 =   (org.sablecc.sablecc.node.TChar) pop1[0];

                org.sablecc.sablecc.node.ACharChar  node1 =  new org.sablecc.sablecc.node.ACharChar(node2);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 166 (GoTo(21)) wraps a TDecChar token in an ADecChar.
        /// </summary>
        private System.Collections.ArrayList New166() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TDecChar  node2 =   (org.sablecc.sablecc.node.TDecChar) pop1[0];

                org.sablecc.sablecc.node.ADecChar  node1 =  new org.sablecc.sablecc.node.ADecChar(node2);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 167 (GoTo(21)) wraps a THexChar token in an AHexChar.
        /// </summary>
        private System.Collections.ArrayList New167() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.THexChar  node2 =   (org.sablecc.sablecc.node.THexChar) pop1[0];

                org.sablecc.sablecc.node.AHexChar  node1 =  new org.sablecc.sablecc.node.AHexChar(node2);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 168 (GoTo(22)) reads positions 2, 3 and 4 of five symbols, a PBasic, PBinOp and
        /// PBasic, and drops the first and last symbols.
        /// </summary>
        private System.Collections.ArrayList New168() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.PBasic  node2 =   (org.sablecc.sablecc.node.PBasic) pop2[0];
                org.sablecc.sablecc.node.PBinOp  node3 =   (org.sablecc.sablecc.node.PBinOp) pop3[0];
                org.sablecc.sablecc.node.PBasic  node4 =   (org.sablecc.sablecc.node.PBasic) pop4[0];

                org.sablecc.sablecc.node.AOperationSet  node1 =  new org.sablecc.sablecc.node.AOperationSet(node2, node3, node4);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 169 (GoTo(22)) builds an AIntervalSet from the PChar values in positions 2 and 4 of
        /// five symbols; positions 1, 3 and 5 are discarded.
        /// </summary>
        private System.Collections.ArrayList New169() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.PChar  node2 =   (org.sablecc.sablecc.node.PChar) pop2[0];
                org.sablecc.sablecc.node.PChar  node3 =   (org.sablecc.sablecc.node.PChar) pop4[0];

                org.sablecc.sablecc.node.AIntervalSet  node1 =  new org.sablecc.sablecc.node.AIntervalSet(node2, node3);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 170 (GoTo(23)) keeps the TStar token inside an AStarUnOp.
        /// </summary>
        private System.Collections.ArrayList New170() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TStar  node2 =   (org.sablecc.sablecc.node.TStar) pop1[0];

                org.sablecc.sablecc.node.AStarUnOp  node1 =  new org.sablecc.sablecc.node.AStarUnOp(node2);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 171 (GoTo(23)) keeps the TQMark token inside an AQMarkUnOp.
        /// </summary>
        private System.Collections.ArrayList New171() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TQMark  node2 =   (org.sablecc.sablecc.node.TQMark) pop1[0];

                org.sablecc.sablecc.node.AQMarkUnOp  node1 =  new org.sablecc.sablecc.node.AQMarkUnOp(node2);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 172 (GoTo(23)) keeps the TPlus token inside an APlusUnOp.
        /// </summary>
        private System.Collections.ArrayList New172() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TPlus  node2 =   (org.sablecc.sablecc.node.TPlus) pop1[0];

                org.sablecc.sablecc.node.APlusUnOp  node1 =  new org.sablecc.sablecc.node.APlusUnOp(node2);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 173 (GoTo(24)) pops one symbol but builds an APlusBinOp without it, so the operator
        /// node holds no token.
        /// </summary>
        private System.Collections.ArrayList New173() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.APlusBinOp  node1 =  new org.sablecc.sablecc.node.APlusBinOp();
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 174 (GoTo(24)) likewise pops its one symbol and builds an AMinusBinOp with no token
        /// inside.
        /// </summary>
        private System.Collections.ArrayList New174() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.AMinusBinOp  node1 =  new org.sablecc.sablecc.node.AMinusBinOp();
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 175 (GoTo(25)) builds AProductions from the list in pop2; pop1 is dropped.
        /// </summary>
        private System.Collections.ArrayList New175() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop2[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }

                org.sablecc.sablecc.node.AProductions  node1 =  new org.sablecc.sablecc.node.AProductions(list3);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 176 (GoTo(26)) builds an AProd from four symbols: the TId in position 1 and the
        /// alternatives list in position 3. The arrow slot is null and the second list is new and
        /// empty.
        /// </summary>
        private System.Collections.ArrayList New176() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list4 =  new org.sablecc.sablecc.node.TypedList();
            org.sablecc.sablecc.node.TypedList  list6 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TId  node2 =   (org.sablecc.sablecc.node.TId) pop1[0];
                org.sablecc.sablecc.node.TypedList  typedListNode5 =   (org.sablecc.sablecc.node.TypedList) pop3[0];
                if(typedListNode5 != null) 
                {
                    list6.AddAll(typedListNode5);
                }

                org.sablecc.sablecc.node.AProd  node1 =  new org.sablecc.sablecc.node.AProd(node2, null, list4, list6);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 177 (GoTo(26)) is the AProd form with a TArrow part. Position 2 is the two-element
        /// list from rule 178 or 179, giving the arrow at index 0 and its TypedList at index 1; the
        /// alternatives are in pop4.
        /// </summary>
        private System.Collections.ArrayList New177() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list5 =  new org.sablecc.sablecc.node.TypedList();
            org.sablecc.sablecc.node.TypedList  list7 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TId  node2 =   (org.sablecc.sablecc.node.TId) pop1[0];
                org.sablecc.sablecc.node.TArrow  node3 =   (org.sablecc.sablecc.node.TArrow) pop2[0];
                // Reads the list that rules 178 and 179 place after the TArrow in the same entry.
                // That list is empty when rule 178 produced it.
                org.sablecc.sablecc.node.TypedList  typedListNode4 =   (org.sablecc.sablecc.node.TypedList) pop2[1];
                if(typedListNode4 != null) 
                {
                    list5.AddAll(typedListNode4);
                }
                org.sablecc.sablecc.node.TypedList  typedListNode6 =   (org.sablecc.sablecc.node.TypedList) pop4[0];
                if(typedListNode6 != null) 
                {
                    list7.AddAll(typedListNode6);
                }

                org.sablecc.sablecc.node.AProd  node1 =  new org.sablecc.sablecc.node.AProd(node2, node3, list5, list7);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 178 (GoTo(27)) returns two entries, the TArrow in the second of three positions and
        /// a new empty TypedList. Rule 177 reads both.
        /// </summary>
        private System.Collections.ArrayList New178() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TArrow  node1 =   (org.sablecc.sablecc.node.TArrow) pop2[0];
                nodeArrayList1.Add(node1);
                nodeArrayList1.Add(list2);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 179 (GoTo(27)) is rule 178 with a TypedList in the third of four positions, copied
        /// and returned after the TArrow.
        /// </summary>
        private System.Collections.ArrayList New179() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TArrow  node1 =   (org.sablecc.sablecc.node.TArrow) pop2[0];
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop3[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                nodeArrayList1.Add(node1);
                nodeArrayList1.Add(list3);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 180 (GoTo(28)) starts a PAlt list from one alternative.
        /// </summary>
        private System.Collections.ArrayList New180() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PAlt  node1 =   (org.sablecc.sablecc.node.PAlt) pop1[0];
                if(node1 != null) 
                {
                    list2.Add(node1);
                }
                nodeArrayList1.Add(list2);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 181 (GoTo(28)) puts a PAlt ahead of the list in pop2, so the first alternative
        /// stays first.
        /// </summary>
        private System.Collections.ArrayList New181() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PAlt  node1 =   (org.sablecc.sablecc.node.PAlt) pop1[0];
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop2[0];
                if(node1 != null) 
                {
                    list3.Add(node1);
                }
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                nodeArrayList1.Add(list3);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 182 (GoTo(29)) pops a pair and returns the PAlt in the second position, dropping
        /// the symbol before it.
        /// </summary>
        private System.Collections.ArrayList New182() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.PAlt  node1 =   (org.sablecc.sablecc.node.PAlt) pop2[0];
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 183 (GoTo(30)) pops nothing and yields an AAlt with no name, an empty element list
        /// and no transform: an empty alternative.
        /// </summary>
        private System.Collections.ArrayList New183() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.AAlt  node1 =  new org.sablecc.sablecc.node.AAlt(null, list3, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 184 (GoTo(30)) is an empty alternative carrying only a TId name.
        /// </summary>
        private System.Collections.ArrayList New184() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TId  node2 =   (org.sablecc.sablecc.node.TId) pop1[0];

                org.sablecc.sablecc.node.AAlt  node1 =  new org.sablecc.sablecc.node.AAlt(node2, list3, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 185 (GoTo(30)) is an unnamed alternative whose elements come from the TypedList in
        /// pop1.
        /// </summary>
        private System.Collections.ArrayList New185() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list4 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode3 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode3 != null) 
                {
                    list4.AddAll(typedListNode3);
                }

                org.sablecc.sablecc.node.AAlt  node1 =  new org.sablecc.sablecc.node.AAlt(null, list4, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 186 (GoTo(30)) is a named alternative with elements: the TId in pop1 and the
        /// element list in pop2.
        /// </summary>
        private System.Collections.ArrayList New186() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list4 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TId  node2 =   (org.sablecc.sablecc.node.TId) pop1[0];
                org.sablecc.sablecc.node.TypedList  typedListNode3 =   (org.sablecc.sablecc.node.TypedList) pop2[0];
                if(typedListNode3 != null) 
                {
                    list4.AddAll(typedListNode3);
                }

                org.sablecc.sablecc.node.AAlt  node1 =  new org.sablecc.sablecc.node.AAlt(node2, list4, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 187 (GoTo(30)) is an unnamed alternative with no elements but a PAltTransform; the
        /// element list passed is new and empty.
        /// </summary>
        private System.Collections.ArrayList New187() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PAltTransform  node4 =   (org.sablecc.sablecc.node.PAltTransform) pop1[0];

                org.sablecc.sablecc.node.AAlt  node1 =  new org.sablecc.sablecc.node.AAlt(null, list3, node4);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 188 (GoTo(30)) is a named alternative with a transform and no elements.
        /// </summary>
        private System.Collections.ArrayList New188() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TId  node2 =   (org.sablecc.sablecc.node.TId) pop1[0];
                org.sablecc.sablecc.node.PAltTransform  node4 =   (org.sablecc.sablecc.node.PAltTransform) pop2[0];

                org.sablecc.sablecc.node.AAlt  node1 =  new org.sablecc.sablecc.node.AAlt(node2, list3, node4);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 189 (GoTo(30)) is an unnamed alternative with elements and a transform.
        /// </summary>
        private System.Collections.ArrayList New189() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list4 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode3 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode3 != null) 
                {
                    list4.AddAll(typedListNode3);
                }
                org.sablecc.sablecc.node.PAltTransform  node5 =   (org.sablecc.sablecc.node.PAltTransform) pop2[0];

                org.sablecc.sablecc.node.AAlt  node1 =  new org.sablecc.sablecc.node.AAlt(null, list4, node5);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 190 (GoTo(30)) has every part: TId name, element list and PAltTransform, three
        /// pops.
        /// </summary>
        private System.Collections.ArrayList New190() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list4 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TId  node2 =   (org.sablecc.sablecc.node.TId) pop1[0];
                org.sablecc.sablecc.node.TypedList  typedListNode3 =   (org.sablecc.sablecc.node.TypedList) pop2[0];
                if(typedListNode3 != null) 
                {
                    list4.AddAll(typedListNode3);
                }
                org.sablecc.sablecc.node.PAltTransform  node5 =   (org.sablecc.sablecc.node.PAltTransform) pop3[0];

                org.sablecc.sablecc.node.AAlt  node1 =  new org.sablecc.sablecc.node.AAlt(node2, list4, node5);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 191 (GoTo(31)) pops three symbols, keeps none, and builds an AAltTransform with an
        /// empty term list.
        /// </summary>
        private System.Collections.ArrayList New191() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.AAltTransform  node1 =  new org.sablecc.sablecc.node.AAltTransform(list2);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 192 (GoTo(31)) builds an AAltTransform from the TypedList in the third of four
        /// positions.
        /// </summary>
        private System.Collections.ArrayList New192() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop3[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }

                org.sablecc.sablecc.node.AAltTransform  node1 =  new org.sablecc.sablecc.node.AAltTransform(list3);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 193 (GoTo(32)) builds an ANewTerm from the PProdName in the second of four
        /// positions, with an empty argument list.
        /// </summary>
        private System.Collections.ArrayList New193() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PProdName  node2 =   (org.sablecc.sablecc.node.PProdName) pop2[0];

                org.sablecc.sablecc.node.ANewTerm  node1 =  new org.sablecc.sablecc.node.ANewTerm(node2, list3);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 194 (GoTo(32)) is rule 193 with arguments: the PProdName is in pop2 and the
        /// TypedList in pop4 of five symbols.
        /// </summary>
        private System.Collections.ArrayList New194() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list4 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PProdName  node2 =   (org.sablecc.sablecc.node.PProdName) pop2[0];
                org.sablecc.sablecc.node.TypedList  typedListNode3 =   (org.sablecc.sablecc.node.TypedList) pop4[0];
                if(typedListNode3 != null) 
                {
                    list4.AddAll(typedListNode3);
                }

                org.sablecc.sablecc.node.ANewTerm  node1 =  new org.sablecc.sablecc.node.ANewTerm(node2, list4);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 195 (GoTo(32)) pops two symbols and builds an AListTerm with an empty list.
        /// </summary>
        private System.Collections.ArrayList New195() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.AListTerm  node1 =  new org.sablecc.sablecc.node.AListTerm(list2);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 196 (GoTo(32)) builds an AListTerm from the TypedList in the middle of three
        /// symbols.
        /// </summary>
        private System.Collections.ArrayList New196() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop2[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }

                org.sablecc.sablecc.node.AListTerm  node1 =  new org.sablecc.sablecc.node.AListTerm(list3);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 197 (GoTo(32)) is a plain ASimpleTerm with only the TId; specifier and second id
        /// are null.
        /// </summary>
        private System.Collections.ArrayList New197() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TId  node3 =   (org.sablecc.sablecc.node.TId) pop1[0];

                org.sablecc.sablecc.node.ASimpleTerm  node1 =  new org.sablecc.sablecc.node.ASimpleTerm(null, node3, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 198 (GoTo(32)) is an ASimpleTerm with a PSpecifier before the TId.
        /// </summary>
        private System.Collections.ArrayList New198() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.PSpecifier  node2 =   (org.sablecc.sablecc.node.PSpecifier) pop1[0];
                org.sablecc.sablecc.node.TId  node3 =   (org.sablecc.sablecc.node.TId) pop2[0];

                org.sablecc.sablecc.node.ASimpleTerm  node1 =  new org.sablecc.sablecc.node.ASimpleTerm(node2, node3, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 199 (GoTo(32)) is an ASimpleTerm with a second TId after the first. That token
        /// comes from a bare TId pushed by a rule such as 211.
        /// </summary>
        private System.Collections.ArrayList New199() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TId  node3 =   (org.sablecc.sablecc.node.TId) pop1[0];
                org.sablecc.sablecc.node.TId  node4 =   (org.sablecc.sablecc.node.TId) pop2[0];

                org.sablecc.sablecc.node.ASimpleTerm  node1 =  new org.sablecc.sablecc.node.ASimpleTerm(null, node3, node4);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 200 (GoTo(32)) has all three ASimpleTerm parts: specifier, id and second id.
        /// </summary>
        private System.Collections.ArrayList New200() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.PSpecifier  node2 =   (org.sablecc.sablecc.node.PSpecifier) pop1[0];
                org.sablecc.sablecc.node.TId  node3 =   (org.sablecc.sablecc.node.TId) pop2[0];
                org.sablecc.sablecc.node.TId  node4 =   (org.sablecc.sablecc.node.TId) pop3[0];

                org.sablecc.sablecc.node.ASimpleTerm  node1 =  new org.sablecc.sablecc.node.ASimpleTerm(node2, node3, node4);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 201 (GoTo(32)) pops one symbol and builds an ANullTerm without keeping it.
        /// </summary>
        private System.Collections.ArrayList New201() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.ANullTerm  node1 =  new org.sablecc.sablecc.node.ANullTerm();
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 202 (GoTo(33)) starts a PListTerm list from one term.
        /// </summary>
        private System.Collections.ArrayList New202() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PListTerm  node1 =   (org.sablecc.sablecc.node.PListTerm) pop1[0];
                if(node1 != null) 
                {
                    list2.Add(node1);
                }
                nodeArrayList1.Add(list2);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 203 (GoTo(33)) puts a PListTerm ahead of the list in pop2, keeping source order.
        /// </summary>
        private System.Collections.ArrayList New203() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PListTerm  node1 =   (org.sablecc.sablecc.node.PListTerm) pop1[0];
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop2[0];
                if(node1 != null) 
                {
                    list3.Add(node1);
                }
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                nodeArrayList1.Add(list3);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 204 (GoTo(34)) builds an ANewListTerm from the PProdName in the second of four
        /// positions, with an empty argument list.
        /// </summary>
        private System.Collections.ArrayList New204() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PProdName  node2 =   (org.sablecc.sablecc.node.PProdName) pop2[0];

                org.sablecc.sablecc.node.ANewListTerm  node1 =  new org.sablecc.sablecc.node.ANewListTerm(node2, list3);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 205 (GoTo(34)) is rule 204 with the argument TypedList in the fourth of five
        /// positions.
        /// </summary>
        private System.Collections.ArrayList New205() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop5 =  Pop();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list4 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PProdName  node2 =   (org.sablecc.sablecc.node.PProdName) pop2[0];
                org.sablecc.sablecc.node.TypedList  typedListNode3 =   (org.sablecc.sablecc.node.TypedList) pop4[0];
                if(typedListNode3 != null) 
                {
                    list4.AddAll(typedListNode3);
                }

                org.sablecc.sablecc.node.ANewListTerm  node1 =  new org.sablecc.sablecc.node.ANewListTerm(node2, list4);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 206 (GoTo(34)) is an ASimpleListTerm with only the TId.
        /// </summary>
        private System.Collections.ArrayList New206() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TId  node3 =   (org.sablecc.sablecc.node.TId) pop1[0];

                org.sablecc.sablecc.node.ASimpleListTerm  node1 =  new org.sablecc.sablecc.node.ASimpleListTerm(null, node3, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 207 (GoTo(34)) is an ASimpleListTerm with a PSpecifier before the TId.
        /// </summary>
        private System.Collections.ArrayList New207() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.PSpecifier  node2 =   (org.sablecc.sablecc.node.PSpecifier) pop1[0];
                org.sablecc.sablecc.node.TId  node3 =   (org.sablecc.sablecc.node.TId) pop2[0];

                org.sablecc.sablecc.node.ASimpleListTerm  node1 =  new org.sablecc.sablecc.node.ASimpleListTerm(node2, node3, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 208 (GoTo(34)) is an ASimpleListTerm with a second TId after the first.
        /// </summary>
        private System.Collections.ArrayList New208() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TId  node3 =   (org.sablecc.sablecc.node.TId) pop1[0];
                org.sablecc.sablecc.node.TId  node4 =   (org.sablecc.sablecc.node.TId) pop2[0];

                org.sablecc.sablecc.node.ASimpleListTerm  node1 =  new org.sablecc.sablecc.node.ASimpleListTerm(null, node3, node4);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 209 (GoTo(34)) has specifier, id and second id.
        /// </summary>
        private System.Collections.ArrayList New209() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.PSpecifier  node2 =   (org.sablecc.sablecc.node.PSpecifier) pop1[0];
                org.sablecc.sablecc.node.TId  node3 =   (org.sablecc.sablecc.node.TId) pop2[0];
                org.sablecc.sablecc.node.TId  node4 =   (org.sablecc.sablecc.node.TId) pop3[0];

                org.sablecc.sablecc.node.ASimpleListTerm  node1 =  new org.sablecc.sablecc.node.ASimpleListTerm(node2, node3, node4);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 210 (GoTo(35)) pops a pair and returns the PListTerm in the second position.
        /// </summary>
        private System.Collections.ArrayList New210() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.PListTerm  node1 =   (org.sablecc.sablecc.node.PListTerm) pop2[0];
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 211 (GoTo(36)) pops a pair and returns the TId in the second position as a bare
        /// token.
        /// </summary>
        private System.Collections.ArrayList New211() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TId  node1 =   (org.sablecc.sablecc.node.TId) pop2[0];
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 212 (GoTo(37)) builds an AProdName with one TId and no second part.
        /// </summary>
        private System.Collections.ArrayList New212() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TId  node2 =   (org.sablecc.sablecc.node.TId) pop1[0];

                org.sablecc.sablecc.node.AProdName  node1 =  new org.sablecc.sablecc.node.AProdName(node2, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 213 (GoTo(37)) builds an AProdName from two TId values. The second is a bare token,
        /// such as the one rule 214 returns.
        /// </summary>
        private System.Collections.ArrayList New213() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TId  node2 =   (org.sablecc.sablecc.node.TId) pop1[0];
                org.sablecc.sablecc.node.TId  node3 =   (org.sablecc.sablecc.node.TId) pop2[0];

                org.sablecc.sablecc.node.AProdName  node1 =  new org.sablecc.sablecc.node.AProdName(node2, node3);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 214 (GoTo(38)) pops a pair and returns the TId in the second position, dropping the
        /// first symbol.
        /// </summary>
        private System.Collections.ArrayList New214() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TId  node1 =   (org.sablecc.sablecc.node.TId) pop2[0];
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 215 (GoTo(39)) starts a PTerm list from one term.
        /// </summary>
        private System.Collections.ArrayList New215() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PTerm  node1 =   (org.sablecc.sablecc.node.PTerm) pop1[0];
                if(node1 != null) 
                {
                    list2.Add(node1);
                }
                nodeArrayList1.Add(list2);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 216 (GoTo(39)) puts a PTerm ahead of the list in pop2.
        /// </summary>
        private System.Collections.ArrayList New216() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PTerm  node1 =   (org.sablecc.sablecc.node.PTerm) pop1[0];
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop2[0];
                if(node1 != null) 
                {
                    list3.Add(node1);
                }
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                nodeArrayList1.Add(list3);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 217 (GoTo(40)) pops a pair and returns the PTerm in the second position.
        /// </summary>
        private System.Collections.ArrayList New217() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.PTerm  node1 =   (org.sablecc.sablecc.node.PTerm) pop2[0];
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 218 (GoTo(41)) pops three symbols and returns only the middle TId.
        /// </summary>
        private System.Collections.ArrayList New218() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TId  node1 =   (org.sablecc.sablecc.node.TId) pop2[0];
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 219 (GoTo(42)) is the bare AElem: just the TId, in the third constructor slot.
        /// Name, specifier and operator are null.
        /// </summary>
        private System.Collections.ArrayList New219() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TId  node4 =   (org.sablecc.sablecc.node.TId) pop1[0];

                org.sablecc.sablecc.node.AElem  node1 =  new org.sablecc.sablecc.node.AElem(null, null, node4, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 220 (GoTo(42)) adds a leading TId, which fills the first slot, so the element's own
        /// id is in pop2.
        /// </summary>
        private System.Collections.ArrayList New220() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TId  node2 =   (org.sablecc.sablecc.node.TId) pop1[0];
                org.sablecc.sablecc.node.TId  node4 =   (org.sablecc.sablecc.node.TId) pop2[0];

                org.sablecc.sablecc.node.AElem  node1 =  new org.sablecc.sablecc.node.AElem(node2, null, node4, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 221 (GoTo(42)) adds a PSpecifier before the id; the specifier goes to the second
        /// slot.
        /// </summary>
        private System.Collections.ArrayList New221() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.PSpecifier  node3 =   (org.sablecc.sablecc.node.PSpecifier) pop1[0];
                org.sablecc.sablecc.node.TId  node4 =   (org.sablecc.sablecc.node.TId) pop2[0];

                org.sablecc.sablecc.node.AElem  node1 =  new org.sablecc.sablecc.node.AElem(null, node3, node4, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 222 (GoTo(42)) has a leading TId, a specifier and the id, three pops.
        /// </summary>
        private System.Collections.ArrayList New222() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TId  node2 =   (org.sablecc.sablecc.node.TId) pop1[0];
                org.sablecc.sablecc.node.PSpecifier  node3 =   (org.sablecc.sablecc.node.PSpecifier) pop2[0];
                org.sablecc.sablecc.node.TId  node4 =   (org.sablecc.sablecc.node.TId) pop3[0];

                org.sablecc.sablecc.node.AElem  node1 =  new org.sablecc.sablecc.node.AElem(node2, node3, node4, null);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 223 (GoTo(42)) is the id followed by a PUnOp, which fills the fourth slot.
        /// </summary>
        private System.Collections.ArrayList New223() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TId  node4 =   (org.sablecc.sablecc.node.TId) pop1[0];
                org.sablecc.sablecc.node.PUnOp  node5 =   (org.sablecc.sablecc.node.PUnOp) pop2[0];

                org.sablecc.sablecc.node.AElem  node1 =  new org.sablecc.sablecc.node.AElem(null, null, node4, node5);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 224 (GoTo(42)) has a leading TId, the id and a PUnOp.
        /// </summary>
        private System.Collections.ArrayList New224() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TId  node2 =   (org.sablecc.sablecc.node.TId) pop1[0];
                org.sablecc.sablecc.node.TId  node4 =   (org.sablecc.sablecc.node.TId) pop2[0];
                org.sablecc.sablecc.node.PUnOp  node5 =   (org.sablecc.sablecc.node.PUnOp) pop3[0];

                org.sablecc.sablecc.node.AElem  node1 =  new org.sablecc.sablecc.node.AElem(node2, null, node4, node5);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 225 (GoTo(42)) has a specifier, the id and a PUnOp.
        /// </summary>
        private System.Collections.ArrayList New225() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.PSpecifier  node3 =   (org.sablecc.sablecc.node.PSpecifier) pop1[0];
                org.sablecc.sablecc.node.TId  node4 =   (org.sablecc.sablecc.node.TId) pop2[0];
                org.sablecc.sablecc.node.PUnOp  node5 =   (org.sablecc.sablecc.node.PUnOp) pop3[0];

                org.sablecc.sablecc.node.AElem  node1 =  new org.sablecc.sablecc.node.AElem(null, node3, node4, node5);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 226 (GoTo(42)) has all four AElem parts in source order, four pops.
        /// </summary>
        private System.Collections.ArrayList New226() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TId  node2 =   (org.sablecc.sablecc.node.TId) pop1[0];
                org.sablecc.sablecc.node.PSpecifier  node3 =   (org.sablecc.sablecc.node.PSpecifier) pop2[0];
                org.sablecc.sablecc.node.TId  node4 =   (org.sablecc.sablecc.node.TId) pop3[0];
                org.sablecc.sablecc.node.PUnOp  node5 =   (org.sablecc.sablecc.node.PUnOp) pop4[0];

                org.sablecc.sablecc.node.AElem  node1 =  new org.sablecc.sablecc.node.AElem(node2, node3, node4, node5);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 227 (GoTo(43)) pops four symbols and returns only the TId in the second position.
        /// </summary>
        private System.Collections.ArrayList New227() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.TId  node1 =   (org.sablecc.sablecc.node.TId) pop2[0];
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 228 (GoTo(44)) pops two symbols and builds an ATokenSpecifier holding neither.
        /// </summary>
        private System.Collections.ArrayList New228() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.ATokenSpecifier  node1 =  new org.sablecc.sablecc.node.ATokenSpecifier();
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 229 (GoTo(44)) pops two symbols and builds an AProductionSpecifier holding neither.
        /// Which one is built depends only on the rule number the table chose.
        /// </summary>
        private System.Collections.ArrayList New229() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.AProductionSpecifier  node1 =  new org.sablecc.sablecc.node.AProductionSpecifier();
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 230 (GoTo(45)) builds AAst from the TypedList in the fourth of four positions; the
        /// first three symbols are dropped.
        /// </summary>
        private System.Collections.ArrayList New230() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop4[0];
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }

                org.sablecc.sablecc.node.AAst  node1 =  new org.sablecc.sablecc.node.AAst(list3);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 231 (GoTo(46)) builds an AAstProd from the TId in position 1 and the list in
        /// position 3 of four symbols.
        /// </summary>
        private System.Collections.ArrayList New231() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop4 =  Pop();
            System.Collections.ArrayList  pop3 =  Pop();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list4 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TId  node2 =   (org.sablecc.sablecc.node.TId) pop1[0];
                org.sablecc.sablecc.node.TypedList  typedListNode3 =   (org.sablecc.sablecc.node.TypedList) pop3[0];
                if(typedListNode3 != null) 
                {
                    list4.AddAll(typedListNode3);
                }

                org.sablecc.sablecc.node.AAstProd  node1 =  new org.sablecc.sablecc.node.AAstProd(node2, list4);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 232 (GoTo(47)) starts a PAstAlt list from one alternative.
        /// </summary>
        private System.Collections.ArrayList New232() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PAstAlt  node1 =   (org.sablecc.sablecc.node.PAstAlt) pop1[0];
                if(node1 != null) 
                {
                    list2.Add(node1);
                }
                nodeArrayList1.Add(list2);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 233 (GoTo(47)) puts a PAstAlt ahead of the list in pop2.
        /// </summary>
        private System.Collections.ArrayList New233() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PAstAlt  node1 =   (org.sablecc.sablecc.node.PAstAlt) pop1[0];
                org.sablecc.sablecc.node.TypedList  typedListNode2 =   (org.sablecc.sablecc.node.TypedList) pop2[0];
                if(node1 != null) 
                {
                    list3.Add(node1);
                }
                if(typedListNode2 != null) 
                {
                    list3.AddAll(typedListNode2);
                }
                nodeArrayList1.Add(list3);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 234 (GoTo(48)) pops a pair and returns the PAstAlt in the second position.
        /// </summary>
        private System.Collections.ArrayList New234() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            {
                org.sablecc.sablecc.node.PAstAlt  node1 =   (org.sablecc.sablecc.node.PAstAlt) pop2[0];
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 235 (GoTo(49)) pops nothing and yields an unnamed AAstAlt with an empty element
        /// list.
        /// </summary>
        private System.Collections.ArrayList New235() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.AAstAlt  node1 =  new org.sablecc.sablecc.node.AAstAlt(null, list3);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 236 (GoTo(49)) is an AAstAlt with a TId name and no elements.
        /// </summary>
        private System.Collections.ArrayList New236() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TId  node2 =   (org.sablecc.sablecc.node.TId) pop1[0];

                org.sablecc.sablecc.node.AAstAlt  node1 =  new org.sablecc.sablecc.node.AAstAlt(node2, list3);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 237 (GoTo(49)) is an unnamed AAstAlt with the element list from pop1.
        /// </summary>
        private System.Collections.ArrayList New237() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list4 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode3 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                if(typedListNode3 != null) 
                {
                    list4.AddAll(typedListNode3);
                }

                org.sablecc.sablecc.node.AAstAlt  node1 =  new org.sablecc.sablecc.node.AAstAlt(null, list4);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 238 (GoTo(49)) is a named AAstAlt with elements: the TId in pop1 and the list in
        /// pop2.
        /// </summary>
        private System.Collections.ArrayList New238() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list4 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TId  node2 =   (org.sablecc.sablecc.node.TId) pop1[0];
                org.sablecc.sablecc.node.TypedList  typedListNode3 =   (org.sablecc.sablecc.node.TypedList) pop2[0];
                if(typedListNode3 != null) 
                {
                    list4.AddAll(typedListNode3);
                }

                org.sablecc.sablecc.node.AAstAlt  node1 =  new org.sablecc.sablecc.node.AAstAlt(node2, list4);
                nodeArrayList1.Add(node1);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 239 (GoTo(50)) starts a TPkgId list from one token. Rules 239 to 268 pair up this
        /// way: the odd rule of each pair starts a list with one item and the even rule extends an
        /// earlier list.
        /// </summary>
        private System.Collections.ArrayList New239() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TPkgId  node1 =   (org.sablecc.sablecc.node.TPkgId) pop1[0];
                if(node1 != null) 
                {
                    list2.Add(node1);
                }
                nodeArrayList1.Add(list2);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 240 (GoTo(50)) appends a TPkgId to the list in pop1. The existing items are copied
        /// first and the new token added last; for example, [a, b] plus c gives [a, b, c].
        /// </summary>
        private System.Collections.ArrayList New240() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                org.sablecc.sablecc.node.TPkgId  node2 =   (org.sablecc.sablecc.node.TPkgId) pop2[0];
                // Both the older list and the new item are null-checked, so either may be missing
                // without putting null into the result.
                if(typedListNode1 != null) 
                {
                    list3.AddAll(typedListNode1);
                }
                if(node2 != null) 
                {
                    list3.Add(node2);
                }
                nodeArrayList1.Add(list3);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 241 (GoTo(51)) starts a PHelperDef list from one definition.
        /// </summary>
        private System.Collections.ArrayList New241() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PHelperDef  node1 =   (org.sablecc.sablecc.node.PHelperDef) pop1[0];
                if(node1 != null) 
                {
                    list2.Add(node1);
                }
                nodeArrayList1.Add(list2);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 242 (GoTo(51)) appends a PHelperDef after the list in pop1, so definitions keep
        /// input order.
        /// </summary>
        private System.Collections.ArrayList New242() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                org.sablecc.sablecc.node.PHelperDef  node2 =   (org.sablecc.sablecc.node.PHelperDef) pop2[0];
                if(typedListNode1 != null) 
                {
                    list3.AddAll(typedListNode1);
                }
                if(node2 != null) 
                {
                    list3.Add(node2);
                }
                nodeArrayList1.Add(list3);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 243 (GoTo(52)) starts a TId list from one token.
        /// </summary>
        private System.Collections.ArrayList New243() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TId  node1 =   (org.sablecc.sablecc.node.TId) pop1[0];
                if(node1 != null) 
                {
                    list2.Add(node1);
                }
                nodeArrayList1.Add(list2);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 244 (GoTo(52)) appends a TId after the list in pop1.
        /// </summary>
        private System.Collections.ArrayList New244() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                org.sablecc.sablecc.node.TId  node2 =   (org.sablecc.sablecc.node.TId) pop2[0];
                if(typedListNode1 != null) 
                {
                    list3.AddAll(typedListNode1);
                }
                if(node2 != null) 
                {
                    list3.Add(node2);
                }
                nodeArrayList1.Add(list3);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 245 (GoTo(53)) starts a PTokenDef list from one definition.
        /// </summary>
        private System.Collections.ArrayList New245() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PTokenDef  node1 =   (org.sablecc.sablecc.node.PTokenDef) pop1[0];
                if(node1 != null) 
                {
                    list2.Add(node1);
                }
                nodeArrayList1.Add(list2);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 246 (GoTo(53)) appends a PTokenDef after the list in pop1.
        /// </summary>
        private System.Collections.ArrayList New246() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                org.sablecc.sablecc.node.PTokenDef  node2 =   (org.sablecc.sablecc.node.PTokenDef) pop2[0];
                if(typedListNode1 != null) 
                {
                    list3.AddAll(typedListNode1);
                }
                if(node2 != null) 
                {
                    list3.Add(node2);
                }
                nodeArrayList1.Add(list3);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 247 (GoTo(54)) starts a PStateListTail list from one tail.
        /// </summary>
        private System.Collections.ArrayList New247() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PStateListTail  node1 =   (org.sablecc.sablecc.node.PStateListTail) pop1[0];
                if(node1 != null) 
                {
                    list2.Add(node1);
                }
                nodeArrayList1.Add(list2);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 248 (GoTo(54)) appends a PStateListTail after the list in pop1.
        /// </summary>
        private System.Collections.ArrayList New248() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                org.sablecc.sablecc.node.PStateListTail  node2 =   (org.sablecc.sablecc.node.PStateListTail) pop2[0];
                if(typedListNode1 != null) 
                {
                    list3.AddAll(typedListNode1);
                }
                if(node2 != null) 
                {
                    list3.Add(node2);
                }
                nodeArrayList1.Add(list3);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 249 (GoTo(55)) starts a PConcat list from one alternative.
        /// </summary>
        private System.Collections.ArrayList New249() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PConcat  node1 =   (org.sablecc.sablecc.node.PConcat) pop1[0];
                if(node1 != null) 
                {
                    list2.Add(node1);
                }
                nodeArrayList1.Add(list2);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 250 (GoTo(55)) appends a PConcat after the list in pop1.
        /// </summary>
        private System.Collections.ArrayList New250() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                org.sablecc.sablecc.node.PConcat  node2 =   (org.sablecc.sablecc.node.PConcat) pop2[0];
                if(typedListNode1 != null) 
                {
                    list3.AddAll(typedListNode1);
                }
                if(node2 != null) 
                {
                    list3.Add(node2);
                }
                nodeArrayList1.Add(list3);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 251 (GoTo(56)) starts a PUnExp list from one expression.
        /// </summary>
        private System.Collections.ArrayList New251() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PUnExp  node1 =   (org.sablecc.sablecc.node.PUnExp) pop1[0];
                if(node1 != null) 
                {
                    list2.Add(node1);
                }
                nodeArrayList1.Add(list2);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 252 (GoTo(56)) appends a PUnExp after the list in pop1, so a sequence of
        /// expressions keeps its order.
        /// </summary>
        private System.Collections.ArrayList New252() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                org.sablecc.sablecc.node.PUnExp  node2 =   (org.sablecc.sablecc.node.PUnExp) pop2[0];
                if(typedListNode1 != null) 
                {
                    list3.AddAll(typedListNode1);
                }
                if(node2 != null) 
                {
                    list3.Add(node2);
                }
                nodeArrayList1.Add(list3);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 253 (GoTo(57)) starts a PProd list from one production.
        /// </summary>
        private System.Collections.ArrayList New253() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PProd  node1 =   (org.sablecc.sablecc.node.PProd) pop1[0];
                if(node1 != null) 
                {
                    list2.Add(node1);
                }
                nodeArrayList1.Add(list2);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 254 (GoTo(57)) appends a PProd after the list in pop1.
        /// </summary>
        private System.Collections.ArrayList New254() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                org.sablecc.sablecc.node.PProd  node2 =   (org.sablecc.sablecc.node.PProd) pop2[0];
                if(typedListNode1 != null) 
                {
                    list3.AddAll(typedListNode1);
                }
                if(node2 != null) 
                {
                    list3.Add(node2);
                }
                nodeArrayList1.Add(list3);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 255 (GoTo(58)) starts a PElem list from one element.
        /// </summary>
        private System.Collections.ArrayList New255() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PElem  node1 =   (org.sablecc.sablecc.node.PElem) pop1[0];
                if(node1 != null) 
                {
                    list2.Add(node1);
                }
                nodeArrayList1.Add(list2);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 256 (GoTo(58)) appends a PElem after the list in pop1.
        /// </summary>
        private System.Collections.ArrayList New256() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                org.sablecc.sablecc.node.PElem  node2 =   (org.sablecc.sablecc.node.PElem) pop2[0];
                if(typedListNode1 != null) 
                {
                    list3.AddAll(typedListNode1);
                }
                if(node2 != null) 
                {
                    list3.Add(node2);
                }
                nodeArrayList1.Add(list3);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 257 (GoTo(59)) starts a PAlt list from one alternative.
        /// </summary>
        private System.Collections.ArrayList New257() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PAlt  node1 =   (org.sablecc.sablecc.node.PAlt) pop1[0];
                if(node1 != null) 
                {
                    list2.Add(node1);
                }
                nodeArrayList1.Add(list2);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 258 (GoTo(59)) appends a PAlt after the list in pop1.
        /// </summary>
        private System.Collections.ArrayList New258() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                org.sablecc.sablecc.node.PAlt  node2 =   (org.sablecc.sablecc.node.PAlt) pop2[0];
                if(typedListNode1 != null) 
                {
                    list3.AddAll(typedListNode1);
                }
                if(node2 != null) 
                {
                    list3.Add(node2);
                }
                nodeArrayList1.Add(list3);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 259 (GoTo(60)) starts a PTerm list from one term.
        /// </summary>
        private System.Collections.ArrayList New259() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PTerm  node1 =   (org.sablecc.sablecc.node.PTerm) pop1[0];
                if(node1 != null) 
                {
                    list2.Add(node1);
                }
                nodeArrayList1.Add(list2);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 260 (GoTo(60)) appends a PTerm after the list in pop1.
        /// </summary>
        private System.Collections.ArrayList New260() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                org.sablecc.sablecc.node.PTerm  node2 =   (org.sablecc.sablecc.node.PTerm) pop2[0];
                if(typedListNode1 != null) 
                {
                    list3.AddAll(typedListNode1);
                }
                if(node2 != null) 
                {
                    list3.Add(node2);
                }
                nodeArrayList1.Add(list3);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 261 (GoTo(61)) starts a PListTerm list from one term.
        /// </summary>
        private System.Collections.ArrayList New261() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PListTerm  node1 =   (org.sablecc.sablecc.node.PListTerm) pop1[0];
                if(node1 != null) 
                {
                    list2.Add(node1);
                }
                nodeArrayList1.Add(list2);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 262 (GoTo(61)) appends a PListTerm after the list in pop1.
        /// </summary>
        private System.Collections.ArrayList New262() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                org.sablecc.sablecc.node.PListTerm  node2 =   (org.sablecc.sablecc.node.PListTerm) pop2[0];
                if(typedListNode1 != null) 
                {
                    list3.AddAll(typedListNode1);
                }
                if(node2 != null) 
                {
                    list3.Add(node2);
                }
                nodeArrayList1.Add(list3);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 263 (GoTo(62)) starts a PTerm list from one term; it builds the same kind of list
        /// as rule 259 but under GoTo(62).
        /// </summary>
        private System.Collections.ArrayList New263() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PTerm  node1 =   (org.sablecc.sablecc.node.PTerm) pop1[0];
                if(node1 != null) 
                {
                    list2.Add(node1);
                }
                nodeArrayList1.Add(list2);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 264 (GoTo(62)) appends a PTerm after the list in pop1.
        /// </summary>
        private System.Collections.ArrayList New264() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                org.sablecc.sablecc.node.PTerm  node2 =   (org.sablecc.sablecc.node.PTerm) pop2[0];
                if(typedListNode1 != null) 
                {
                    list3.AddAll(typedListNode1);
                }
                if(node2 != null) 
                {
                    list3.Add(node2);
                }
                nodeArrayList1.Add(list3);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 265 (GoTo(63)) starts a PAstProd list from one production.
        /// </summary>
        private System.Collections.ArrayList New265() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PAstProd  node1 =   (org.sablecc.sablecc.node.PAstProd) pop1[0];
                if(node1 != null) 
                {
                    list2.Add(node1);
                }
                nodeArrayList1.Add(list2);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 266 (GoTo(63)) appends a PAstProd after the list in pop1.
        /// </summary>
        private System.Collections.ArrayList New266() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                org.sablecc.sablecc.node.PAstProd  node2 =   (org.sablecc.sablecc.node.PAstProd) pop2[0];
                if(typedListNode1 != null) 
                {
                    list3.AddAll(typedListNode1);
                }
                if(node2 != null) 
                {
                    list3.Add(node2);
                }
                nodeArrayList1.Add(list3);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 267 (GoTo(64)) starts a PAstAlt list from one alternative.
        /// </summary>
        private System.Collections.ArrayList New267() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list2 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.PAstAlt  node1 =   (org.sablecc.sablecc.node.PAstAlt) pop1[0];
                if(node1 != null) 
                {
                    list2.Add(node1);
                }
                nodeArrayList1.Add(list2);
            }
            return nodeArrayList1;
        }
        /// <summary>
        /// Rule 268 (GoTo(64)) appends a PAstAlt after the list in pop1; it is the highest rule
        /// number Parse dispatches.
        /// </summary>
        private System.Collections.ArrayList New268() 
        {
            System.Collections.ArrayList  nodeArrayList1 =  new System.Collections.ArrayList();
            System.Collections.ArrayList  pop2 =  Pop();
            System.Collections.ArrayList  pop1 =  Pop();

            org.sablecc.sablecc.node.TypedList  list3 =  new org.sablecc.sablecc.node.TypedList();
            {
                org.sablecc.sablecc.node.TypedList  typedListNode1 =   (org.sablecc.sablecc.node.TypedList) pop1[0];
                org.sablecc.sablecc.node.PAstAlt  node2 =   (org.sablecc.sablecc.node.PAstAlt) pop2[0];
                if(typedListNode1 != null) 
                {
                    list3.AddAll(typedListNode1);
                }
                if(node2 != null) 
                {
                    list3.Add(node2);
                }
                nodeArrayList1.Add(list3);
            }
            return nodeArrayList1;
        }
    }
}
