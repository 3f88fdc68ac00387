/*
 * Parses the lexer's token stream into a tree rooted at Start, using a shift-reduce automaton
 * driven by the tables built in the other half of this partial class. A stack of State frames
 * pairs each automaton state with the nodes built for that slot. A shift pushes the token. A
 * reduction calls one NewN method, which pops the frames of its right-hand side and builds a node
 * or list. GoTo then picks the next state from the state left on top. Tokens that TokenIndex maps
 * to -1 are skipped and recorded in IgnoredTokens against the next significant token.
 */
using Ebnf.lexer;
using Ebnf.node;
using System.Collections;
using Ebnf.analysis;


namespace Ebnf.parser
{
	public partial class Parser
	{
		/// <summary>
		/// Maps a significant token, EOF included, to the ignored tokens that came directly before
		/// it. Only tokens with at least one ignored token before them get an entry.
		/// </summary>
		public Analysis IgnoredTokens
		{
			get
			{
				return ignoredTokens;
			}
		}
		private Analysis ignoredTokens = new AnalysisAdapter();

		/// <summary>
		/// Push sets this to the node list of the frame it just pushed. Pop reads the frames
		/// themselves, not this field.
		/// </summary>
		protected ArrayList nodeList;

		private Lexer lexer;

		/// <summary>
		/// Holds State frames, with state 0 and a null node list at the bottom. Action and goto
		/// lookups are keyed on the state at the top.
		/// </summary>
		private Stack stack = new Stack();

		private int last_shift;
		/// <summary>
		/// Taken from the lookahead before each action lookup and used only to locate the message
		/// of a ParserException.
		/// </summary>
		private int last_pos;
		private int last_line;
		private Token last_token;

		private TokenIndex converter = new TokenIndex();
		/// <summary>
		/// Filled once per lookahead. action[0] is one of the four codes below. action[1] is its
		/// argument: a target state for SHIFT, a production number for REDUCE, and the failing
		/// state for ERROR.
		/// </summary>
		int[] action = new int[2];

		private const int SHIFT = 0;
		private const int REDUCE = 1;
		private const int ACCEPT = 2;
		private const int ERROR = 3;


		public Parser(Ebnf.lexer.Lexer lexer)
		{
			this.lexer = lexer;
		}

		/// <summary>
		/// Finds the state to push after a reduction to the nonterminal in column index, keyed on
		/// the state that the pops left on top. Row 0 is {-1, default}, and rows 1 onward are
		/// {state, target} sorted by state, so a search that finds no match keeps the default.
		/// </summary>
		int GoTo(int index)
		{
			int state = State();
			int low = 1;
			int high = gotoTable[index].Length - 1;
			int value = gotoTable[index][0][1];

			// Example: gotoTable[6] is {-1,18},{10,23},{11,24},{12,25}. With state 8: low=1 and
			// high=3 give middle 2 (11 > 8, so high=1), then middle 1 (10 > 8, so high=0), and the
			// result is the default 18. With state 11, the first probe matches and gives 24.
			while (low <= high)
			{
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
					value = gotoTable[index][middle][1];
					break;
				}
			}

			return value;
		}

		void Push(int numstate, ArrayList listNode)
		{
			this.nodeList = listNode;

			stack.Push(new State(numstate, this.nodeList));
		}


		int State()
		{
			State state = (State) stack.Peek();
			return state.state;
		}

		/// <summary>
		/// Reductions call this once per right-hand-side symbol, so the first call returns the
		/// rightmost symbol.
		/// </summary>
		ArrayList Pop()
		{
			return ((State) stack.Pop()).nodes;
		}

		int Index(Switchable token)
		{
			// The converter is shared, so without this reset a token that Apply leaves unmapped
			// would get the previous token's number instead of -1.
			converter.index = -1;
			token.Apply(converter);
			return converter.index;
		}

		/// <summary>
		/// Loops until ACCEPT returns the tree or ERROR throws. SHIFT and ACCEPT consume the
		/// lookahead. REDUCE leaves it in place to be looked up again in the next state.
		/// </summary>
		public Start Parse()
		{
			Push(0, null);

			IList ign = null;

			while (true)
			{
				while (Index(lexer.Peek()) == -1)
				{
					if (ign == null)
					{
						ign = new TypedList((Cast) NodeCast.Instance);
					}

					ign.Add(lexer.Next());
				}

				if (ign != null)
				{
					// Ignored tokens are attached to the significant token that follows them. The
					// list is then dropped so that the next batch starts fresh.
					ignoredTokens.SetIn(lexer.Peek(), ign);
					ign = null;
				}

				last_pos = lexer.Peek().Pos;
				last_line = lexer.Peek().Line;
				last_token = lexer.Peek();

				int index = Index(lexer.Peek());
				// Row 0 of a state is {-1, code, argument}. It is the action used when no row
				// matches the token index.
				action[0] = actionTable[State()][0][1];
				action[1] = actionTable[State()][0][2];

				int low = 1;
				int high = actionTable[State()].Length - 1;

				// Binary search over rows 1 to Length-1, which are sorted by token index. Example:
				// in state 8 with token index 11, middle 3 holds 4 (< 11, so low=4), then middle 5
				// matches {11,0,14}, so the parser shifts to state 14.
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
						action[0] = actionTable[State()][middle][1];
						action[1] = actionTable[State()][middle][2];
						break;
					}
				}


				switch (action[0])
				{
					case SHIFT:
						// A shifted token gets a one-element list, so a later reduction reads it
						// as nodes[0] like any other frame.
						ArrayList list = new ArrayList();
						list.Add(lexer.Next());
						Push(action[1], list);
						last_shift = action[1];
						continue;
					case REDUCE:
						ArrayList reduced;
						switch (action[1])
						{
							// The production number selects both the builder and the GoTo column
							// of its left-hand nonterminal. Productions with the same left side,
							// such as 11 to 18, share one column.
							case 0: reduced = New0(); Push(GoTo(0), reduced); continue;
							case 1: reduced = New1(); Push(GoTo(1), reduced); continue;
							case 2: reduced = New2(); Push(GoTo(1), reduced); continue;
							case 3: reduced = New3(); Push(GoTo(2), reduced); continue;
							case 4: reduced = New4(); Push(GoTo(2), reduced); continue;
							case 5: reduced = New5(); Push(GoTo(3), reduced); continue;
							case 6: reduced = New6(); Push(GoTo(4), reduced); continue;
							case 7: reduced = New7(); Push(GoTo(5), reduced); continue;
							case 8: reduced = New8(); Push(GoTo(6), reduced); continue;
							case 9: reduced = New9(); Push(GoTo(6), reduced); continue;
							case 10: reduced = New10(); Push(GoTo(7), reduced); continue;
							case 11: reduced = New11(); Push(GoTo(8), reduced); continue;
							case 12: reduced = New12(); Push(GoTo(8), reduced); continue;
							case 13: reduced = New13(); Push(GoTo(8), reduced); continue;
							case 14: reduced = New14(); Push(GoTo(8), reduced); continue;
							case 15: reduced = New15(); Push(GoTo(8), reduced); continue;
							case 16: reduced = New16(); Push(GoTo(8), reduced); continue;
							case 17: reduced = New17(); Push(GoTo(8), reduced); continue;
							case 18: reduced = New18(); Push(GoTo(8), reduced); continue;
							case 19: reduced = New19(); Push(GoTo(9), reduced); continue;
							case 20: reduced = New20(); Push(GoTo(9), reduced); continue;
							case 21: reduced = New21(); Push(GoTo(10), reduced); continue;
							case 22: reduced = New22(); Push(GoTo(10), reduced); continue;
							case 23: reduced = New23(); Push(GoTo(11), reduced); continue;
							case 24: reduced = New24(); Push(GoTo(11), reduced); continue;
						}
						continue;
					case ACCEPT:
						// Accepting happens with EOF as lookahead, and the frame on top holds the
						// reduced grammar as its only node.
						EOF node2 = (EOF)lexer.Next();
						PGrammar node1 = (PGrammar)Pop()[0];
						return new Start(node1, node2);
					case ERROR:
						// action[1] is the failing state. errors maps it to a message, which is
						// prefixed with the [line,pos] of the rejected lookahead.
						throw new ParserException(last_token, "[" + last_line + "," + last_pos + "] " + errorMessages[errors[action[1]]]);
				}
			}
		}

		/// <summary>
		/// Copies the element list into a new TypedList for AGrammar. A null list gives a grammar
		/// with no elements.
		/// </summary>
		ArrayList New0()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			TypedList listNode2 = new TypedList();
			TypedList listNode1 = (TypedList)nodes[0];
			if(listNode1 != null)
			{
				listNode2.AddAll(listNode1);
			}
			AGrammar node1 = new AGrammar(listNode2);
			nodeList.Add(node1);
			return nodeList;
		}

		ArrayList New1()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			PRule node2 = (PRule)nodes[0];
			ARuleElement node1 = new ARuleElement(node2);
			nodeList.Add(node1);
			return nodeList;
		}

		ArrayList New2()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			TComment node2 = (TComment)nodes[0];
			ACommentElement node1 = new ACommentElement(node2);
			nodeList.Add(node1);
			return nodeList;
		}

		/// <summary>
		/// Builds a rule with no '|' alternatives from three frames. They pop in reverse order, so
		/// nodes holds the final alternative and nodes3 the left side.
		/// </summary>
		ArrayList New3()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			ArrayList nodes2 = this.Pop();
			ArrayList nodes3 = this.Pop();
			TypedList listNode2 = new TypedList();
			PLhs node4 = (PLhs)nodes3[0];
			TEq node3 = (TEq)nodes2[0];
			PFinalAlternative node2 = (PFinalAlternative)nodes[0];
			ARule node1 = new ARule(node4, node3, listNode2, node2);
			nodeList.Add(node1);
			return nodeList;
		}

		/// <summary>
		/// Like New3, except that a fourth frame, between '=' and the final alternative, holds the
		/// '|' alternatives. They are copied into the rule's list.
		/// </summary>
		ArrayList New4()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			ArrayList nodes2 = this.Pop();
			ArrayList nodes3 = this.Pop();
			ArrayList nodes4 = this.Pop();
			TypedList listNode2 = new TypedList();
			PLhs node5 = (PLhs)nodes4[0];
			TEq node4 = (TEq)nodes3[0];
			TypedList listNode1 = (TypedList)nodes2[0];
			if(listNode1 != null)
			{
				listNode2.AddAll(listNode1);
			}
			PFinalAlternative node2 = (PFinalAlternative)nodes[0];
			ARule node1 = new ARule(node5, node4, listNode2, node2);
			nodeList.Add(node1);
			return nodeList;
		}

		ArrayList New5()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			TIdentifier node2 = (TIdentifier)nodes[0];
			ALhs node1 = new ALhs(node2);
			nodeList.Add(node1);
			return nodeList;
		}

		ArrayList New6()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			ArrayList nodes2 = this.Pop();
			PRhs node3 = (PRhs)nodes2[0];
			TPipe node2 = (TPipe)nodes[0];
			AOtherAlternative node1 = new AOtherAlternative(node3, node2);
			nodeList.Add(node1);
			return nodeList;
		}

		ArrayList New7()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			ArrayList nodes2 = this.Pop();
			PRhs node3 = (PRhs)nodes2[0];
			TSemicolon node2 = (TSemicolon)nodes[0];
			AFinalAlternative node1 = new AFinalAlternative(node3, node2);
			nodeList.Add(node1);
			return nodeList;
		}

		/// <summary>
		/// A right side that is a single atom, so its list of comma-ended items is empty.
		/// </summary>
		ArrayList New8()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			TypedList listNode1 = new TypedList();
			PRhsAtom node3 = (PRhsAtom)nodes[0];
			ARhs node1 = new ARhs(listNode1, node3);
			nodeList.Add(node1);
			return nodeList;
		}

		/// <summary>
		/// The items before the last atom come from the frame below it, each an atom followed by
		/// ','. They are copied into a fresh list.
		/// </summary>
		ArrayList New9()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			ArrayList nodes2 = this.Pop();
			TypedList listNode1 = new TypedList();
			TypedList listNode2 = (TypedList)nodes2[0];
			if(listNode2 != null)
			{
				listNode1.AddAll(listNode2);
			}
			PRhsAtom node3 = (PRhsAtom)nodes[0];
			ARhs node1 = new ARhs(listNode1, node3);
			nodeList.Add(node1);
			return nodeList;
		}

		ArrayList New10()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			ArrayList nodes2 = this.Pop();
			PRhsAtom node3 = (PRhsAtom)nodes2[0];
			TComma node2 = (TComma)nodes[0];
			ARhsConcat node1 = new ARhsConcat(node3, node2);
			nodeList.Add(node1);
			return nodeList;
		}

		ArrayList New11()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			TIdentifier node2 = (TIdentifier)nodes[0];
			// null stands for no cardinality flag. New12 passes the flag token when one follows
			// the identifier.
			AIdentRhsAtom node1 = new AIdentRhsAtom(node2, null);
			nodeList.Add(node1);
			return nodeList;
		}

		ArrayList New12()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			ArrayList nodes2 = this.Pop();
			TIdentifier node2 = (TIdentifier)nodes2[0];
			TUnaryCardinalityFlag node3 = (TUnaryCardinalityFlag)nodes[0];
			AIdentRhsAtom node1 = new AIdentRhsAtom(node2, node3);
			nodeList.Add(node1);
			return nodeList;
		}

		ArrayList New13()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			TTerminal node2 = (TTerminal)nodes[0];
			ATermRhsAtom node1 = new ATermRhsAtom(node2, null);
			nodeList.Add(node1);
			return nodeList;
		}

		ArrayList New14()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			ArrayList nodes2 = this.Pop();
			TTerminal node2 = (TTerminal)nodes2[0];
			TUnaryCardinalityFlag node3 = (TUnaryCardinalityFlag)nodes[0];
			ATermRhsAtom node1 = new ATermRhsAtom(node2, node3);
			nodeList.Add(node1);
			return nodeList;
		}

		ArrayList New15()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			ArrayList nodes2 = this.Pop();
			ArrayList nodes3 = this.Pop();
			// A bracketed atom pops closer, inner right side, then opener. New16 and New18 use the
			// same order with their own bracket tokens.
			TLsbr node2 = (TLsbr)nodes3[0];
			PRhs node3 = (PRhs)nodes2[0];
			TRsbr node4 = (TRsbr)nodes[0];
			AOneOrMoreGroupRhsAtom node1 = new AOneOrMoreGroupRhsAtom(node2, node3, node4);
			nodeList.Add(node1);
			return nodeList;
		}

		ArrayList New16()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			ArrayList nodes2 = this.Pop();
			ArrayList nodes3 = this.Pop();
			TLcbr node2 = (TLcbr)nodes3[0];
			PRhs node3 = (PRhs)nodes2[0];
			TRcbr node4 = (TRcbr)nodes[0];
			AZeroOrMoreGroupRhsAtom node1 = new AZeroOrMoreGroupRhsAtom(node2, node3, node4);
			nodeList.Add(node1);
			return nodeList;
		}

		ArrayList New17()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			TExtendedToken node2 = (TExtendedToken)nodes[0];
			AExtendedTokenRhsAtom node1 = new AExtendedTokenRhsAtom(node2);
			nodeList.Add(node1);
			return nodeList;
		}

		ArrayList New18()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			ArrayList nodes2 = this.Pop();
			ArrayList nodes3 = this.Pop();
			TLpar node2 = (TLpar)nodes3[0];
			PRhs node3 = (PRhs)nodes2[0];
			TRpar node4 = (TRpar)nodes[0];
			AGroupRhsAtom node1 = new AGroupRhsAtom(node2, node3, node4);
			nodeList.Add(node1);
			return nodeList;
		}

		/// <summary>
		/// Starts a left-recursive list with its first item. New20 copies the list below and
		/// appends one item, and New21 to New24 repeat this for '|' alternatives and concat items.
		/// Null items are left out.
		/// </summary>
		ArrayList New19()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			TypedList listNode1 = new TypedList();
			PElement node3 = (PElement)nodes[0];
			if(node3 != null)
			{
				listNode1.Add(node3);
			}
			nodeList.Add(listNode1);
			return nodeList;
		}

		/// <summary>
		/// Example: the list [a, b] in the lower frame and element c give a new list [a, b, c]. The
		/// lower list is copied, not extended.
		/// </summary>
		ArrayList New20()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			ArrayList nodes2 = this.Pop();
			TypedList listNode1 = new TypedList();
			TypedList listNode2 = (TypedList)nodes2[0];
			if(listNode2 != null)
			{
				listNode1.AddAll(listNode2);
			}
			PElement node3 = (PElement)nodes[0];
			if(node3 != null)
			{
				listNode1.Add(node3);
			}
			nodeList.Add(listNode1);
			return nodeList;
		}

		ArrayList New21()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			TypedList listNode1 = new TypedList();
			POtherAlternative node3 = (POtherAlternative)nodes[0];
			if(node3 != null)
			{
				listNode1.Add(node3);
			}
			nodeList.Add(listNode1);
			return nodeList;
		}

		ArrayList New22()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			ArrayList nodes2 = this.Pop();
			TypedList listNode1 = new TypedList();
			TypedList listNode2 = (TypedList)nodes2[0];
			if(listNode2 != null)
			{
				listNode1.AddAll(listNode2);
			}
			POtherAlternative node3 = (POtherAlternative)nodes[0];
			if(node3 != null)
			{
				listNode1.Add(node3);
			}
			nodeList.Add(listNode1);
			return nodeList;
		}

		ArrayList New23()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			TypedList listNode1 = new TypedList();
			PRhsConcat node3 = (PRhsConcat)nodes[0];
			if(node3 != null)
			{
				listNode1.Add(node3);
			}
			nodeList.Add(listNode1);
			return nodeList;
		}

		ArrayList New24()
		{
			ArrayList nodeList = new ArrayList();
			ArrayList nodes = this.Pop();
			ArrayList nodes2 = this.Pop();
			TypedList listNode1 = new TypedList();
			TypedList listNode2 = (TypedList)nodes2[0];
			if(listNode2 != null)
			{
				listNode1.AddAll(listNode2);
			}
			PRhsConcat node3 = (PRhsConcat)nodes[0];
			if(node3 != null)
			{
				listNode1.Add(node3);
			}
			nodeList.Add(listNode1);
			return nodeList;
		}
	}
}
