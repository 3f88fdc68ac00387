/*
 * Turns the lexer's token stream into a syntax tree rooted at Start, using a table-driven
 * shift-reduce loop. Parse peeks at each token and sets aside every token whose index is -1,
 * attaching each such run to the next real token through IgnoredTokens. It then binary-searches
 * the action table row for the current state. A shift pushes the token as a one-element node list
 * with its target state. A reduce calls the matching New method, which pops that rule's right-hand
 * side from the shared stack and builds a node, and GoTo then picks the next state from the state
 * left on top. Acceptance pops the grammar node and pairs it with the end-of-file token, while an
 * error action throws a ParserException whose text comes from per-state message tables.
 */
using System;
using System.Collections;
using elralor.node;
using elralor.lexer;
using elralor.analysis;

namespace elralor.parser {
    /// <summary>
    /// Each instance owns one lexer, one state stack and one ignored-token map, and Parse drives
    /// all three, while the parse tables are static and shared by every instance.
    /// </summary>
    public class Parser {
        /// <summary>
        /// Maps each significant token to the list of ignored tokens consumed just before it. Parse
        /// fills it through SetIn, and callers read it through IgnoredTokens once Parse has
        /// returned.
        /// </summary>
        private Analysis ignoredTokens =
            new AnalysisAdapter();
    
        public Analysis IgnoredTokens {
            get { return this.ignoredTokens; }
        }
        
        /// <summary>
        /// Holds State objects, each pairing a state number with the node list built for the symbol
        /// that led there. Parse puts state 0 with a null list at the bottom before reading any
        /// token.
        /// </summary>
        private Stack stack = new Stack();

        /// <summary>
        /// Reused for every token; Index resets its index field before each use, so no value
        /// carries over from one token to the next.
        /// </summary>
        private TokenIndex converter = new TokenIndex();

        /// <summary>
        /// Two-slot scratch for the current decision: [0] is one of SHIFT, REDUCE, ACCEPT or ERROR,
        /// and [1] is its argument. Parse fills it for each lookahead, and ParserError reads [1].
        /// </summary>
        private int[] action = new int[2];

        /// <summary>
        /// These values match the middle column of every actionTable entry, and the switch in Parse
        /// dispatches on them.
        /// </summary>
        private const int SHIFT = 0;
        private const int REDUCE = 1;
        private const int ACCEPT = 2;
        private const int ERROR = 3;

        /// <summary>
        /// actionTable[state] is a list of {token index, action, argument} entries. Entry 0 has key
        /// -1 and holds the default action, and the rest are sorted by ascending token index so
        /// Parse can binary-search them.
        /// </summary>
        private static int[][][] actionTable;
        /// <summary>
        /// gotoTable[k] is a list of {state, target} entries for GoTo index k. Entry 0 has key -1
        /// and holds the default target, and the rest are sorted by ascending state.
        /// </summary>
        private static int[][][] gotoTable;
        /// <summary>
        /// Message texts, looked up indirectly through errors so that several states can share one
        /// text.
        /// </summary>
        private static String[] errorMessages;
        /// <summary>
        /// errors[state] gives the errorMessages index to report when that state meets a token it
        /// has no action for.
        /// </summary>
        private static int[] errors;

        /// <summary>
        /// Always the list most recently passed to Push, so after a shift or reduce it refers to
        /// the node list now on top of the stack.
        /// </summary>
        protected ArrayList nodeList;

        private Lexer lexer;

        /// <summary>
        /// Set on every shift to the state just entered.
        /// </summary>
        private int last_shift;
        /// <summary>
        /// last_pos and last_line are copied from the lookahead before each action, so an error
        /// message points at the start of the offending token.
        /// </summary>
        private int last_pos;
        private int last_line;
        private Token last_token;

        /// <summary>
        /// Stores only the lexer; the tables are built once in the static constructor, and the
        /// stack starts empty until Parse pushes state 0.
        /// </summary>
        public Parser(Lexer lexer)
        {
            this.lexer = lexer;
        }

        /// <summary>
        /// Called right after a New method has popped a rule's right-hand side, so State() is the
        /// state uncovered beneath it. It binary-searches entries 1..Length-1 of gotoTable[index]
        /// for that state and falls back to entry 0. For example, gotoTable[13] is
        /// {-1,28},{8,25},{13,30},{38,45}. State 8 probes middle 2 (key 13), moves last to 1, then
        /// matches key 8 and gives 25. State 5 misses every entry and gets the default 28.
        /// </summary>
        private int GoTo(int index)
        {
            int state = State();
            int first = 1;
            int last = gotoTable[index].Length - 1;
            int middle = (first + last) / 2;
            // Starts as the default target, so a state with no entry of its own, or a table with
            // only the default entry (last = 0), returns it without searching.
            int value = gotoTable[index][0][1];

            // first starts at 1 so the default entry, whose key -1 is never a real state, is never
            // compared.
            while (first <= last)
            {
                middle = (first + last) / 2;

                if (state < gotoTable[index][middle][0])
                {
                    last = middle - 1;
                }
                else if (state > gotoTable[index][middle][0])
                {
                    first = middle + 1;
                }
                else
                {
                value = gotoTable[index][middle][1];
                    break;
                }
            }

            return value;
        }

        /// <summary>
        /// Records the list in nodeList as well as on the stack. Shifts pass a one-element token
        /// list, reduces pass the list returned by a New method, and the first call in Parse passes
        /// null.
        /// </summary>
        private void Push(int numstate, ArrayList listNode)
        {
            this.nodeList = listNode;

            this.stack.Push(new State(numstate, this.nodeList));
        }

        /// <summary>
        /// Reads the top state without removing it. Parse calls this repeatedly while choosing an
        /// action, and GoTo calls it after the pops.
        /// </summary>
        private int State()
        {
            State state = (State) this.stack.Peek();
            return state.state;
        }

        /// <summary>
        /// Returns only the node list. The state number is discarded, because after a reduce the
        /// next state comes from GoTo rather than from what was popped.
        /// </summary>
        private ArrayList Pop()
        {
            return ((State) this.stack.Pop()).nodes;
        }

        /// <summary>
        /// Returns -1 for tokens the parser skips; Parse collects those as ignored tokens instead
        /// of feeding them to the tables.
        /// </summary>
        private int Index(Switchable token)
        {
            // Resetting first means that if Apply leaves index untouched, the result is -1 rather
            // than the previous token's index.
            this.converter.index = -1;
            token.Apply(this.converter);
            return this.converter.index;
        }

        /// <summary>
        /// For an error entry, action[1] holds the state number, which indexes errors and then
        /// errorMessages. In state 5, errors[5] is 4, giving "expecting: newline" prefixed by
        /// "[line,pos] ".
        /// </summary>
        private void ParserError(Token token)
        {
            String message = errorMessages[errors[action[1]]];

            message = "[" + last_line + "," + last_pos + "] " + message;

            throw new ParserException(token, message);
        }

        /// <summary>
        /// Each loop pass first skips ignored tokens, then decides one action for the lookahead and
        /// performs it. Only a shift, an accept or the ignored-token loop consumes input; a reduce
        /// leaves the lookahead in place, so the next pass reconsiders the same token in the new
        /// state. The method returns only on accept and leaves only by exception on error.
        /// </summary>
        public Start Parse()
        {
            // State 0 is the start state, and its null list is never read as a node because the
            // accept path pops only the state above it.
            this.Push(0, null);

            IList ign = null;
            while (true)
            {
                // get more tokens
                while (this.Index(this.lexer.Peek()) == -1)
                {
                    // Add an AIgnoredToken if needed

                    {
                        // The list is created only when an ignored token actually appears, so a
                        // token with nothing skipped before it never gets a SetIn entry.
                        if (ign == null)
                        {
                            ign = new TypedList(NodeCast.Instance);
                        }

                        // Next consumes the token Peek just examined, so the inner loop stops on
                        // the first token with a real index, which stays in the lexer as the
                        // lookahead.
                        ign.Add(this.lexer.Next());
                    }
                }

                if (ign != null)
                {
                    // The batch is keyed by the token that follows it. Clearing ign starts a fresh
                    // batch, and after a reduce, where the lookahead is unchanged, the inner loop
                    // adds nothing and no second SetIn occurs.
                    this.ignoredTokens.SetIn(this.lexer.Peek(), ign);
                    ign = null;
                }

                // Refreshed on every pass, reduces included, so an error raised later always
                // reports the lookahead that caused it.
                this.last_pos = this.lexer.Peek().Pos;
                this.last_line = this.lexer.Peek().Line;
                this.last_token = this.lexer.Peek();

                // index is looked up once here and then compared against the sorted keys of the
                // current state's row.
                int index = this.Index(this.lexer.Peek());
                // Takes the default action from entry 0, whose key -1 never equals a real index.
                // In a state like 3, whose row is only {-1, 1, 24}, last is 0, the search below
                // never runs, and rule 24 is reduced whatever the lookahead.
                this.action[0] = actionTable[this.State()][0][1];
                this.action[1] = actionTable[this.State()][0][2];

                // first skips entry 0, as in GoTo. For example, in state 17 (row
                // {-1,1,15},{13,0,31}), index 13 finds middle 1 and shifts to state 31, while any
                // other index leaves the default reduce by rule 15.
                int first = 1;
                int last = actionTable[this.State()].Length - 1;
                int middle = (first + last) / 2;

                while (first <= last)
                {
                    middle = (first + last) / 2;
                    if (index < actionTable[this.State()][middle][0])
                    {
                        last = middle - 1;
                    }
                    else if (index > actionTable[this.State()][middle][0])
                    {
                        first = middle + 1;
                    }
                    else
                    {
                        this.action[0] = actionTable[this.State()][middle][1];
                        this.action[1] = actionTable[this.State()][middle][2];
                        break;
                    }
                }

                // The stack is already in the state whose row was just searched; each case either
                // changes the stack, returns or throws.
                switch (this.action[0])
                {
                    // Reached in state 2, the target of GoTo(0) after New0, whose row holds the
                    // only ACCEPT entry; its argument -1 is not read.
                    case ACCEPT:
                        {
                            // Next consumes the lookahead, and the cast assumes it is the
                            // end-of-file token.
                            EOF node2 = (EOF) this.lexer.Next();
                            // Element 0 of the top list is the grammar node New0 built; the Start
                            // node pairs it with the end token.
                            PGrammar node1 = (PGrammar)this.Pop()[0];
                            Start node = new Start(node1, node2);

                            return node;
                        }
                    
                    // ParserError always throws, so control never reaches the break; last_token is
                    // the lookahead whose search fell back to an error default.
                    case ERROR:
                        ParserError(this.last_token);
                        break;

                    // Here action[1] is a rule number. Every reduce entry in actionTable names one
                    // of rules 0 to 31, and each has a case below.
                    case REDUCE:
                        // Each case must call the New method before GoTo, since GoTo reads the
                        // state uncovered by its pops; GoTo's index is the row of gotoTable for
                        // the rule's left-hand side.
                        switch (this.action[1])
                        {
                            
                            case 0: 
                                // Every New* method pops its right-hand side before GoTo runs,
                                // so the goto is taken from the state left on top. Several rules
                                // share one GoTo index because they reduce to the same
                                // nonterminal, as with 4/5, 6-9 and 10-16.
                                { ArrayList reduced = New0(); this.Push(GoTo(0), reduced); }
                                break;
                            
                            case 1: 
                                { ArrayList reduced = New1(); this.Push(GoTo(1), reduced); }
                                break;
                            
                            case 2: 
                                { ArrayList reduced = New2(); this.Push(GoTo(2), reduced); }
                                break;
                            
                            case 3: 
                                { ArrayList reduced = New3(); this.Push(GoTo(3), reduced); }
                                break;
                            
                            case 4: 
                                { ArrayList reduced = New4(); this.Push(GoTo(4), reduced); }
                                break;
                            
                            case 5: 
                                { ArrayList reduced = New5(); this.Push(GoTo(4), reduced); }
                                break;
                            
                            case 6: 
                                { ArrayList reduced = New6(); this.Push(GoTo(5), reduced); }
                                break;
                            
                            case 7: 
                                { ArrayList reduced = New7(); this.Push(GoTo(5), reduced); }
                                break;
                            
                            case 8: 
                                { ArrayList reduced = New8(); this.Push(GoTo(5), reduced); }
                                break;
                            
                            case 9: 
                                { ArrayList reduced = New9(); this.Push(GoTo(5), reduced); }
                                break;
                            
                            case 10: 
                                { ArrayList reduced = New10(); this.Push(GoTo(6), reduced); }
                                break;
                            
                            case 11: 
                                { ArrayList reduced = New11(); this.Push(GoTo(6), reduced); }
                                break;
                            
                            case 12: 
                                { ArrayList reduced = New12(); this.Push(GoTo(6), reduced); }
                                break;
                            
                            case 13: 
                                { ArrayList reduced = New13(); this.Push(GoTo(6), reduced); }
                                break;
                            
                            case 14: 
                                { ArrayList reduced = New14(); this.Push(GoTo(6), reduced); }
                                break;
                            
                            case 15: 
                                { ArrayList reduced = New15(); this.Push(GoTo(6), reduced); }
                                break;
                            
                            case 16: 
                                { ArrayList reduced = New16(); this.Push(GoTo(6), reduced); }
                                break;
                            
                            case 17: 
                                { ArrayList reduced = New17(); this.Push(GoTo(7), reduced); }
                                break;
                            
                            case 18: 
                                { ArrayList reduced = New18(); this.Push(GoTo(8), reduced); }
                                break;
                            
                            case 19: 
                                { ArrayList reduced = New19(); this.Push(GoTo(9), reduced); }
                                break;
                            
                            case 20: 
                                { ArrayList reduced = New20(); this.Push(GoTo(10), reduced); }
                                break;
                            
                            case 21: 
                                { ArrayList reduced = New21(); this.Push(GoTo(10), reduced); }
                                break;
                            
                            case 22: 
                                { ArrayList reduced = New22(); this.Push(GoTo(10), reduced); }
                                break;
                            
                            case 23: 
                                { ArrayList reduced = New23(); this.Push(GoTo(10), reduced); }
                                break;
                            
                            case 24: 
                                { ArrayList reduced = New24(); this.Push(GoTo(11), reduced); }
                                break;
                            
                            case 25: 
                                { ArrayList reduced = New25(); this.Push(GoTo(11), reduced); }
                                break;
                            
                            case 26: 
                                { ArrayList reduced = New26(); this.Push(GoTo(12), reduced); }
                                break;
                            
                            case 27: 
                                { ArrayList reduced = New27(); this.Push(GoTo(12), reduced); }
                                break;
                            
                            case 28: 
                                { ArrayList reduced = New28(); this.Push(GoTo(13), reduced); }
                                break;
                            
                            case 29: 
                                { ArrayList reduced = New29(); this.Push(GoTo(13), reduced); }
                                break;
                            
                            case 30: 
                                { ArrayList reduced = New30(); this.Push(GoTo(14), reduced); }
                                break;
                            
                            case 31: 
                                { ArrayList reduced = New31(); this.Push(GoTo(14), reduced); }
                                break;
                            
                        }
                        break;

                    // Wraps the consumed token in a one-element list so every stack entry has the
                    // same shape, with the node at index 0, which is where the New methods read
                    // it.
                    case SHIFT:
                    {
                        ArrayList listNode1;
                        {
                            ArrayList nodeList1 = new ArrayList();
                            nodeList1.Add(this.lexer.Next());
                            listNode1 = nodeList1;
                        }

                        // For a shift, action[1] is the state to enter, such as 1 after index 19
                        // in state 0.
                        this.Push(action[1], listNode1);
                        this.last_shift=action[1];
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Rule 0 has one right-hand symbol, the production list built by rules 24 and 25. Its
        /// items are copied into a fresh list; a null entry would give an AGrammar with an empty
        /// list.
        /// </summary>
        ArrayList New0()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            TypedList l1 = new TypedList();

            {
                TypedList cast1 = (TypedList)nodeTokenList1[0];
                if (cast1 != null) {
                    l1.AddAll(cast1);
                }

            }
            AGrammar node2 =new AGrammar(l1);
            nodeList.Add(node2);
            return nodeList;
        }
        /// <summary>
        /// The four pops come off in reverse order: nodeTokenList1 is the last symbol (the
        /// component list) and nodeTokenList4 the first (the identifier). Swapping any two pops
        /// would make the casts below fail.
        /// </summary>
        ArrayList New1()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            ArrayList nodeTokenList2 = this.Pop();
            ArrayList nodeTokenList3 = this.Pop();
            ArrayList nodeTokenList4 = this.Pop();
            TypedList l1 = new TypedList();

            {
                TypedList cast1 = (TypedList)nodeTokenList1[0];
                if (cast1 != null) {
                    l1.AddAll(cast1);
                }

            }
            // The constructor takes the symbols in source order, identifier, colon, newline, then
            // the copied list, so node3 to node5 come from the deepest pops.
            TIdentifier node3 =(TIdentifier) nodeTokenList4[0];
            TColon node4 =(TColon) nodeTokenList3[0];
            TNewline node5 =(TNewline) nodeTokenList2[0];
            AProduction node2 =new AProduction(node3, node4, node5, l1);
            nodeList.Add(node2);
            return nodeList;
        }
        /// <summary>
        /// Two pops: the identifier was pushed first and sits below the double colon on top.
        /// </summary>
        ArrayList New2()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            ArrayList nodeTokenList2 = this.Pop();
            TIdentifier node3 =(TIdentifier) nodeTokenList2[0];
            TDoubleColon node4 =(TDoubleColon) nodeTokenList1[0];
            AComponentName node2 =new AComponentName(node3, node4);
            nodeList.Add(node2);
            return nodeList;
        }
        /// <summary>
        /// Three pops, top first: the newline, then the definition node, then the tab, which is
        /// deepest.
        /// </summary>
        ArrayList New3()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            ArrayList nodeTokenList2 = this.Pop();
            ArrayList nodeTokenList3 = this.Pop();
            TTab node3 =(TTab) nodeTokenList3[0];
            PDefinition node4 =(PDefinition) nodeTokenList2[0];
            TNewline node5 =(TNewline) nodeTokenList1[0];
            ARightHandSideComponent node2 =new ARightHandSideComponent(node3, node4, node5);
            nodeList.Add(node2);
            return nodeList;
        }
        /// <summary>
        /// Rule 4 has an empty right-hand side, so nothing is popped, and GoTo(4) reads the state
        /// that chose the reduce. For example, state 8 reduces by default and gotoTable[4] sends it
        /// to 20. The definition then holds an empty list.
        /// </summary>
        ArrayList New4()
        {
            ArrayList nodeList = new ArrayList();

            TypedList l1 = new TypedList();
            ADefinition node2 =new ADefinition(l1);
            nodeList.Add(node2);
            return nodeList;
        }
        /// <summary>
        /// The non-empty form of a definition; its one symbol is the list of definition parts from
        /// rules 28 and 29.
        /// </summary>
        ArrayList New5()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            TypedList l1 = new TypedList();

            {
                TypedList cast1 = (TypedList)nodeTokenList1[0];
                if (cast1 != null) {
                    l1.AddAll(cast1);
                }

            }
            ADefinition node2 =new ADefinition(l1);
            nodeList.Add(node2);
            return nodeList;
        }
        /// <summary>
        /// Rules 6 to 9 build the four forms of a definition part: an expression with or without a
        /// component name before it and a cardinality token after it. Missing pieces are passed as
        /// null, and the pop count is 1, 2, 2 and 3 respectively.
        /// </summary>
        ArrayList New6()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            PExpression node3 =(PExpression) nodeTokenList1[0];
            ADefinitionPart node2 =new ADefinitionPart(null, node3, null);
            nodeList.Add(node2);
            return nodeList;
        }
        /// <summary>
        /// Two pops with the expression on top and the component name beneath it.
        /// </summary>
        ArrayList New7()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            ArrayList nodeTokenList2 = this.Pop();
            PComponentName node3 =(PComponentName) nodeTokenList2[0];
            PExpression node4 =(PExpression) nodeTokenList1[0];
            ADefinitionPart node2 =new ADefinitionPart(node3, node4, null);
            nodeList.Add(node2);
            return nodeList;
        }
        /// <summary>
        /// Also two pops, but here the expression is deeper and the cardinality token is on top.
        /// </summary>
        ArrayList New8()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            ArrayList nodeTokenList2 = this.Pop();
            PExpression node3 =(PExpression) nodeTokenList2[0];
            TCardinalityMetasymbol node4 =(TCardinalityMetasymbol) nodeTokenList1[0];
            ADefinitionPart node2 =new ADefinitionPart(null, node3, node4);
            nodeList.Add(node2);
            return nodeList;
        }
        /// <summary>
        /// All three parts are present: name deepest, expression in the middle, cardinality on top.
        /// </summary>
        ArrayList New9()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            ArrayList nodeTokenList2 = this.Pop();
            ArrayList nodeTokenList3 = this.Pop();
            PComponentName node3 =(PComponentName) nodeTokenList3[0];
            PExpression node4 =(PExpression) nodeTokenList2[0];
            TCardinalityMetasymbol node5 =(TCardinalityMetasymbol) nodeTokenList1[0];
            ADefinitionPart node2 =new ADefinitionPart(node3, node4, node5);
            nodeList.Add(node2);
            return nodeList;
        }
        /// <summary>
        /// Rules 10 to 16 each pop one symbol and wrap it in an expression variant. Rules 10, 11,
        /// 12, 14 and 15 wrap a token, while 13 and 16 wrap a node built by an earlier reduce. All
        /// seven share GoTo(6).
        /// </summary>
        ArrayList New10()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            TAny node3 =(TAny) nodeTokenList1[0];
            AAnyExpression node2 =new AAnyExpression(node3);
            nodeList.Add(node2);
            return nodeList;
        }
        ArrayList New11()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            TEpsilon node3 =(TEpsilon) nodeTokenList1[0];
            AEpsilonExpression node2 =new AEpsilonExpression(node3);
            nodeList.Add(node2);
            return nodeList;
        }
        ArrayList New12()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            TValueTok node3 =(TValueTok) nodeTokenList1[0];
            AValueExpression node2 =new AValueExpression(node3);
            nodeList.Add(node2);
            return nodeList;
        }
        /// <summary>
        /// The popped node comes from rule 17, so a marked expression is reduced twice: once to
        /// build it and once to make it an expression.
        /// </summary>
        ArrayList New13()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            PMarkedExpression node3 =(PMarkedExpression) nodeTokenList1[0];
            AMarkedExpExpression node2 =new AMarkedExpExpression(node3);
            nodeList.Add(node2);
            return nodeList;
        }
        ArrayList New14()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            TTerminal node3 =(TTerminal) nodeTokenList1[0];
            ATerminalExpression node2 =new ATerminalExpression(node3);
            nodeList.Add(node2);
            return nodeList;
        }
        ArrayList New15()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            TIdentifier node3 =(TIdentifier) nodeTokenList1[0];
            ANonterminalExpression node2 =new ANonterminalExpression(node3);
            nodeList.Add(node2);
            return nodeList;
        }
        /// <summary>
        /// The popped node comes from rules 20 to 23, the parenthesised and bracketed groups.
        /// </summary>
        ArrayList New16()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            PGroupExpression node3 =(PGroupExpression) nodeTokenList1[0];
            AGroupExpExpression node2 =new AGroupExpExpression(node3);
            nodeList.Add(node2);
            return nodeList;
        }
        /// <summary>
        /// Three pops: the closing token on top, the definition-part list in the middle and the
        /// opening token deepest. The list is copied before the nodes are built.
        /// </summary>
        ArrayList New17()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            ArrayList nodeTokenList2 = this.Pop();
            ArrayList nodeTokenList3 = this.Pop();
            TypedList l1 = new TypedList();

            {
                TypedList cast1 = (TypedList)nodeTokenList2[0];
                if (cast1 != null) {
                    l1.AddAll(cast1);
                }

            }
            TLt node3 =(TLt) nodeTokenList3[0];
            TGt node4 =(TGt) nodeTokenList1[0];
            AMarkedExpression node2 =new AMarkedExpression(node3, l1, node4);
            nodeList.Add(node2);
            return nodeList;
        }
        /// <summary>
        /// One pop: the list of definition parts that forms the first alternative of a group.
        /// </summary>
        ArrayList New18()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            TypedList l1 = new TypedList();

            {
                TypedList cast1 = (TypedList)nodeTokenList1[0];
                if (cast1 != null) {
                    l1.AddAll(cast1);
                }

            }
            ADefaultGroupAlternative node2 =new ADefaultGroupAlternative(l1);
            nodeList.Add(node2);
            return nodeList;
        }
        /// <summary>
        /// The pipe was pushed before the list, so it is the second pop.
        /// </summary>
        ArrayList New19()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            ArrayList nodeTokenList2 = this.Pop();
            TypedList l1 = new TypedList();
            TPipe node3 =(TPipe) nodeTokenList2[0];

            {
                TypedList cast1 = (TypedList)nodeTokenList1[0];
                if (cast1 != null) {
                    l1.AddAll(cast1);
                }

            }
            AAdditionalGroupAlternative node2 =new AAdditionalGroupAlternative(node3, l1);
            nodeList.Add(node2);
            return nodeList;
        }
        /// <summary>
        /// The form with no additional alternatives: l1 is left empty, so the node always receives
        /// a list rather than null, and only three symbols are popped.
        /// </summary>
        ArrayList New20()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            ArrayList nodeTokenList2 = this.Pop();
            ArrayList nodeTokenList3 = this.Pop();
            TypedList l1 = new TypedList();
            TLpar node3 =(TLpar) nodeTokenList3[0];
            PDefaultGroupAlternative node4 =(PDefaultGroupAlternative) nodeTokenList2[0];
            TRpar node5 =(TRpar) nodeTokenList1[0];
            // Takes the same constructor as New21, with an empty list in place of the additional
            // alternatives.
            AParenthesisedGroupExpression node2 =new AParenthesisedGroupExpression(node3, node4, l1, node5);
            nodeList.Add(node2);
            return nodeList;
        }
        /// <summary>
        /// The form with additional alternatives pops four symbols. The list of extra alternatives
        /// sits directly under the closing parenthesis, which is on top.
        /// </summary>
        ArrayList New21()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            ArrayList nodeTokenList2 = this.Pop();
            ArrayList nodeTokenList3 = this.Pop();
            ArrayList nodeTokenList4 = this.Pop();
            TLpar node3 =(TLpar) nodeTokenList4[0];
            PDefaultGroupAlternative node4 =(PDefaultGroupAlternative) nodeTokenList3[0];
            TypedList l1 = new TypedList();

            {
                TypedList cast1 = (TypedList)nodeTokenList2[0];
                if (cast1 != null) {
                    l1.AddAll(cast1);
                }

            }
            TRpar node5 =(TRpar) nodeTokenList1[0];
            AParenthesisedGroupExpression node2 =new AParenthesisedGroupExpression(node3, node4, l1, node5);
            nodeList.Add(node2);
            return nodeList;
        }
        /// <summary>
        /// The same shape as New20 for the brace tokens: three pops and an empty alternatives list.
        /// </summary>
        ArrayList New22()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            ArrayList nodeTokenList2 = this.Pop();
            ArrayList nodeTokenList3 = this.Pop();
            TypedList l1 = new TypedList();
            TLcbr node3 =(TLcbr) nodeTokenList3[0];
            PDefaultGroupAlternative node4 =(PDefaultGroupAlternative) nodeTokenList2[0];
            TRcbr node5 =(TRcbr) nodeTokenList1[0];
            ABracketedGroupExpression node2 =new ABracketedGroupExpression(node3, node4, l1, node5);
            nodeList.Add(node2);
            return nodeList;
        }
        /// <summary>
        /// The same shape as New21 for braces; the alternatives list from rules 30 and 31 is the
        /// second pop.
        /// </summary>
        ArrayList New23()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            ArrayList nodeTokenList2 = this.Pop();
            ArrayList nodeTokenList3 = this.Pop();
            ArrayList nodeTokenList4 = this.Pop();
            TLcbr node3 =(TLcbr) nodeTokenList4[0];
            PDefaultGroupAlternative node4 =(PDefaultGroupAlternative) nodeTokenList3[0];
            TypedList l1 = new TypedList();

            {
                TypedList cast1 = (TypedList)nodeTokenList2[0];
                if (cast1 != null) {
                    l1.AddAll(cast1);
                }

            }
            TRcbr node5 =(TRcbr) nodeTokenList1[0];
            ABracketedGroupExpression node2 =new ABracketedGroupExpression(node3, node4, l1, node5);
            nodeList.Add(node2);
            return nodeList;
        }
        /// <summary>
        /// Rules 24 and 25 grow the production list one item per reduce. Rule 24 starts it with the
        /// first production. For three productions, the reduces give [p1], then [p1,p2], then
        /// [p1,p2,p3].
        /// </summary>
        ArrayList New24()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            TypedList l1 = new TypedList();

            {
                PProduction cast1 = (PProduction)nodeTokenList1[0];
                if (cast1 != null) {
                    l1.Add(cast1);
                }

            }
            nodeList.Add(l1);
            return nodeList;
        }
        /// <summary>
        /// The list so far was pushed before the new production, so it is popped second and copied
        /// first, which keeps the productions in source order.
        /// </summary>
        ArrayList New25()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            ArrayList nodeTokenList2 = this.Pop();
            TypedList l1 = new TypedList();

            {
                // Each step builds a new list and copies the old one, rather than appending to the
                // list taken from the stack.
                TypedList cast1 = (TypedList)nodeTokenList2[0];
                if (cast1 != null) {
                    l1.AddAll(cast1);
                }

            }
            {
                PProduction cast1 = (PProduction)nodeTokenList1[0];
                if (cast1 != null) {
                    l1.Add(cast1);
                }

            }
            nodeList.Add(l1);
            return nodeList;
        }
        /// <summary>
        /// The same one-item start as rule 24, here for right-hand-side components from rule 3.
        /// </summary>
        ArrayList New26()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            TypedList l1 = new TypedList();

            {
                PRightHandSideComponent cast1 = (PRightHandSideComponent)nodeTokenList1[0];
                if (cast1 != null) {
                    l1.Add(cast1);
                }

            }
            nodeList.Add(l1);
            return nodeList;
        }
        /// <summary>
        /// Appends the newest component after copying the list beneath it, as in rule 25.
        /// </summary>
        ArrayList New27()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            ArrayList nodeTokenList2 = this.Pop();
            TypedList l1 = new TypedList();

            {
                TypedList cast1 = (TypedList)nodeTokenList2[0];
                if (cast1 != null) {
                    l1.AddAll(cast1);
                }

            }
            {
                PRightHandSideComponent cast1 = (PRightHandSideComponent)nodeTokenList1[0];
                if (cast1 != null) {
                    l1.Add(cast1);
                }

            }
            nodeList.Add(l1);
            return nodeList;
        }
        /// <summary>
        /// Starts a definition-part list with a single part from rules 6 to 9.
        /// </summary>
        ArrayList New28()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            TypedList l1 = new TypedList();

            {
                PDefinitionPart cast1 = (PDefinitionPart)nodeTokenList1[0];
                if (cast1 != null) {
                    l1.Add(cast1);
                }

            }
            nodeList.Add(l1);
            return nodeList;
        }
        /// <summary>
        /// The existing part list is deeper, so it is copied before the new part is added, keeping
        /// left-to-right order.
        /// </summary>
        ArrayList New29()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            ArrayList nodeTokenList2 = this.Pop();
            TypedList l1 = new TypedList();

            {
                TypedList cast1 = (TypedList)nodeTokenList2[0];
                if (cast1 != null) {
                    l1.AddAll(cast1);
                }

            }
            {
                PDefinitionPart cast1 = (PDefinitionPart)nodeTokenList1[0];
                if (cast1 != null) {
                    l1.Add(cast1);
                }

            }
            nodeList.Add(l1);
            return nodeList;
        }
        /// <summary>
        /// Starts the list of additional group alternatives from one rule-19 node.
        /// </summary>
        ArrayList New30()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            TypedList l1 = new TypedList();

            {
                PAdditionalGroupAlternative cast1 = (PAdditionalGroupAlternative)nodeTokenList1[0];
                if (cast1 != null) {
                    l1.Add(cast1);
                }

            }
            nodeList.Add(l1);
            return nodeList;
        }
        /// <summary>
        /// Appends one more alternative to the list beneath it; rules 21 and 23 later copy the
        /// finished list into the group node.
        /// </summary>
        ArrayList New31()
        {
            ArrayList nodeList = new ArrayList();

            ArrayList nodeTokenList1 = this.Pop();
            ArrayList nodeTokenList2 = this.Pop();
            TypedList l1 = new TypedList();

            {
                TypedList cast1 = (TypedList)nodeTokenList2[0];
                if (cast1 != null) {
                    l1.AddAll(cast1);
                }

            }
            {
                PAdditionalGroupAlternative cast1 = (PAdditionalGroupAlternative)nodeTokenList1[0];
                if (cast1 != null) {
                    l1.Add(cast1);
                }

            }
            nodeList.Add(l1);
            return nodeList;
        }

        /// <summary>
        /// Runs once before any Parser is used, so all instances share these tables and none can
        /// change them through the shown code.
        /// </summary>
        static Parser()
        {
            // One row per state, 0 to 48. SHIFT entries carry the target state, REDUCE entries the
            // rule number used by the switch in Parse, ACCEPT entries -1, and ERROR entries their
            // own state number. A state's error entry can only be its default, entry 0.
            actionTable = new int[][][] {
                new int[][] {new int[] {-1, 3, 0}, new int[] {19, 0, 1}},
                new int[][] {new int[] {-1, 3, 1}, new int[] {12, 0, 5}},
                new int[][] {new int[] {-1, 3, 2}, new int[] {23, 2, -1}},
                new int[][] {new int[] {-1, 1, 24}},
                new int[][] {new int[] {-1, 1, 0}, new int[] {19, 0, 1}},
                new int[][] {new int[] {-1, 3, 5}, new int[] {21, 0, 7}},
                new int[][] {new int[] {-1, 1, 25}},
                new int[][] {new int[] {-1, 3, 7}, new int[] {14, 0, 8}},
                new int[][] {new int[] {-1, 1, 4}, new int[] {2, 0, 11}, new int[] {4, 0, 12}, new int[] {7, 0, 13}, new int[] {16, 0, 14}, new int[] {17, 0, 15}, new int[] {18, 0, 16}, new int[] {19, 0, 17}, new int[] {20, 0, 18}},
                new int[][] {new int[] {-1, 1, 26}},
                new int[][] {new int[] {-1, 1, 1}, new int[] {14, 0, 8}},
                new int[][] {new int[] {-1, 3, 11}, new int[] {2, 0, 11}, new int[] {4, 0, 12}, new int[] {7, 0, 13}, new int[] {16, 0, 14}, new int[] {17, 0, 15}, new int[] {18, 0, 16}, new int[] {19, 0, 17}, new int[] {20, 0, 18}},
                new int[][] {new int[] {-1, 3, 12}, new int[] {2, 0, 11}, new int[] {4, 0, 12}, new int[] {7, 0, 13}, new int[] {16, 0, 14}, new int[] {17, 0, 15}, new int[] {18, 0, 16}, new int[] {19, 0, 17}, new int[] {20, 0, 18}},
                new int[][] {new int[] {-1, 3, 13}, new int[] {2, 0, 11}, new int[] {4, 0, 12}, new int[] {7, 0, 13}, new int[] {16, 0, 14}, new int[] {17, 0, 15}, new int[] {18, 0, 16}, new int[] {19, 0, 17}, new int[] {20, 0, 18}},
                new int[][] {new int[] {-1, 1, 11}},
                new int[][] {new int[] {-1, 1, 10}},
                new int[][] {new int[] {-1, 1, 12}},
                new int[][] {new int[] {-1, 1, 15}, new int[] {13, 0, 31}},
                new int[][] {new int[] {-1, 1, 14}},
                new int[][] {new int[] {-1, 3, 19}, new int[] {2, 0, 11}, new int[] {4, 0, 12}, new int[] {7, 0, 13}, new int[] {16, 0, 14}, new int[] {17, 0, 15}, new int[] {18, 0, 16}, new int[] {19, 0, 32}, new int[] {20, 0, 18}},
                new int[][] {new int[] {-1, 3, 20}, new int[] {21, 0, 34}},
                new int[][] {new int[] {-1, 1, 28}},
                new int[][] {new int[] {-1, 1, 6}, new int[] {15, 0, 35}},
                new int[][] {new int[] {-1, 1, 13}},
                new int[][] {new int[] {-1, 1, 16}},
                new int[][] {new int[] {-1, 1, 5}, new int[] {2, 0, 11}, new int[] {4, 0, 12}, new int[] {7, 0, 13}, new int[] {16, 0, 14}, new int[] {17, 0, 15}, new int[] {18, 0, 16}, new int[] {19, 0, 17}, new int[] {20, 0, 18}},
                new int[][] {new int[] {-1, 1, 27}},
                new int[][] {new int[] {-1, 3, 27}, new int[] {3, 0, 37}, new int[] {6, 0, 38}},
                new int[][] {new int[] {-1, 1, 18}, new int[] {2, 0, 11}, new int[] {4, 0, 12}, new int[] {7, 0, 13}, new int[] {16, 0, 14}, new int[] {17, 0, 15}, new int[] {18, 0, 16}, new int[] {19, 0, 17}, new int[] {20, 0, 18}},
                new int[][] {new int[] {-1, 3, 29}, new int[] {5, 0, 41}, new int[] {6, 0, 38}},
                new int[][] {new int[] {-1, 3, 30}, new int[] {2, 0, 11}, new int[] {4, 0, 12}, new int[] {7, 0, 13}, new int[] {8, 0, 43}, new int[] {16, 0, 14}, new int[] {17, 0, 15}, new int[] {18, 0, 16}, new int[] {19, 0, 17}, new int[] {20, 0, 18}},
                new int[][] {new int[] {-1, 1, 2}},
                new int[][] {new int[] {-1, 1, 15}},
                new int[][] {new int[] {-1, 1, 7}, new int[] {15, 0, 44}},
                new int[][] {new int[] {-1, 1, 3}},
                new int[][] {new int[] {-1, 1, 8}},
                new int[][] {new int[] {-1, 1, 29}},
                new int[][] {new int[] {-1, 1, 22}},
                new int[][] {new int[] {-1, 3, 38}, new int[] {2, 0, 11}, new int[] {4, 0, 12}, new int[] {7, 0, 13}, new int[] {16, 0, 14}, new int[] {17, 0, 15}, new int[] {18, 0, 16}, new int[] {19, 0, 17}, new int[] {20, 0, 18}},
                new int[][] {new int[] {-1, 1, 30}},
                new int[][] {new int[] {-1, 3, 40}, new int[] {3, 0, 46}, new int[] {6, 0, 38}},
                new int[][] {new int[] {-1, 1, 20}},
                new int[][] {new int[] {-1, 3, 42}, new int[] {5, 0, 48}, new int[] {6, 0, 38}},
                new int[][] {new int[] {-1, 1, 17}},
                new int[][] {new int[] {-1, 1, 9}},
                new int[][] {new int[] {-1, 1, 19}, new int[] {2, 0, 11}, new int[] {4, 0, 12}, new int[] {7, 0, 13}, new int[] {16, 0, 14}, new int[] {17, 0, 15}, new int[] {18, 0, 16}, new int[] {19, 0, 17}, new int[] {20, 0, 18}},
                new int[][] {new int[] {-1, 1, 23}},
                new int[][] {new int[] {-1, 1, 31}},
                new int[][] {new int[] {-1, 1, 21}},
            };

            // One row per GoTo index, 0 to 14, as used in the reduce cases. Entry keys are the
            // state uncovered after the pops, and the second value is the state to push.
            gotoTable = new int[][][] {
                new int[][] {new int[] {-1, 2}},
                new int[][] {new int[] {-1, 3}, new int[] {4, 6}},
                new int[][] {new int[] {-1, 19}},
                new int[][] {new int[] {-1, 9}, new int[] {10, 26}},
                new int[][] {new int[] {-1, 20}},
                new int[][] {new int[] {-1, 21}, new int[] {25, 36}, new int[] {28, 36}, new int[] {30, 36}, new int[] {45, 36}},
                new int[][] {new int[] {-1, 22}, new int[] {19, 33}},
                new int[][] {new int[] {-1, 23}},
                new int[][] {new int[] {-1, 27}, new int[] {12, 29}},
                new int[][] {new int[] {-1, 39}, new int[] {40, 47}, new int[] {42, 47}},
                new int[][] {new int[] {-1, 24}},
                new int[][] {new int[] {-1, 4}},
                new int[][] {new int[] {-1, 10}},
                new int[][] {new int[] {-1, 28}, new int[] {8, 25}, new int[] {13, 30}, new int[] {38, 45}},
                new int[][] {new int[] {-1, 40}, new int[] {29, 42}},
            };

            // Indexed only through errors. Texts can repeat across states, so there are fewer
            // messages than states.
            errorMessages = new String[] {
                "expecting: identifier",
                "expecting: colon",
                "expecting: EOF",
                "expecting: identifier, EOF",
                "expecting: newline",
                "expecting: '        '",
                "expecting: '{', '(', '<', 'EPSILON', 'ANY', value tok, identifier, terminal, newline",
                "expecting: '        ', identifier, EOF",
                "expecting: '{', '(', '<', 'EPSILON', 'ANY', value tok, identifier, terminal",
                "expecting: '{', '}', '(', ')', '|', '<', '>', cardinality metasymbol, 'EPSILON', 'ANY', value tok, identifier, terminal, newline",
                "expecting: '{', '}', '(', ')', '|', '<', '>', double colon, cardinality metasymbol, 'EPSILON', 'ANY', value tok, identifier, terminal, newline",
                "expecting: '{', '}', '(', ')', '|', '<', '>', 'EPSILON', 'ANY', value tok, identifier, terminal, newline",
                "expecting: '}', '|'",
                "expecting: '{', '}', '(', ')', '|', '<', 'EPSILON', 'ANY', value tok, identifier, terminal",
                "expecting: ')', '|'",
                "expecting: '{', '(', '<', '>', 'EPSILON', 'ANY', value tok, identifier, terminal",
                "expecting: '}', ')', '|'",
            };

            // 49 entries, one for each actionTable row. For example, state 12 maps to errors[12] =
            // 8, giving the message at index 8.
            errors = new int[] {
                0, 1, 2, 3, 3, 4, 3, 5, 6, 7, 7, 8, 8, 8, 9, 9, 9, 10, 9, 8, 4, 11, 9, 9, 9, 6, 7, 12, 13, 14, 15, 8, 9, 9, 7, 11, 11, 9, 8, 16, 12, 9, 14, 9, 11, 13, 9, 16, 9,
            };
        }
    }
}
