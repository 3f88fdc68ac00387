/*
 * Turns a character stream into tokens with a table-driven DFA that keeps the longest match. Next
 * and Peek fetch tokens through GetToken. GetToken reads characters with GetChar, walks gotoTable
 * for the current mode and remembers the last state whose accept entry is not -1. When no
 * transition remains, it builds that entry's token through New0 to New16 and returns the
 * characters read past it to the PushbackReader, so the next call starts right after the token.
 * The fields line, pos, cr, eof and text carry over between calls; line and pos are 0-based and
 * are reported 1-based.
 */
using System.IO;
using System.Text;
using Ebnf.node;

namespace Ebnf.lexer
{
    public class Lexer
    {
        /// <summary>
        /// Lexer mode whose id indexes the outer level of gotoTable and accept; the static
        /// constructor builds one mode, so id 0 of INITIAL is the only id that indexes the tables.
        /// </summary>
        public class State
        {
            private State(int _id)
            {
                this._id = _id;
            }

            public int id()
            {
                return _id;
            }

            private int _id;
            public static State INITIAL = new State(0);
        }

        /// <summary>
        /// Mode used to pick the tables; it is read at the start of each GetToken call.
        /// </summary>
        protected State currentState = State.INITIAL;

        /// <summary>
        /// One-token lookahead shared by Peek and Next: non-null means a token has been fetched and
        /// not yet consumed.
        /// </summary>
        protected Token token;
        /// <summary>
        /// Wrapper that lets PushBack and Unread give characters back so they are read again in
        /// order.
        /// </summary>
        private PushbackReader input;
        /// <summary>
        /// Zero-based line of the next character; tokens and error messages add 1.
        /// </summary>
        private int line;
        /// <summary>
        /// Zero-based count of characters read on the current line, reset to 0 by each line break
        /// and reported plus 1.
        /// </summary>
        private int pos;
        /// <summary>
        /// Set after code 13 so that a following code 10 does not count a second line: 13 then 10
        /// raises line once, and 10 alone also raises it once.
        /// </summary>
        private bool cr;
        /// <summary>
        /// Latched once Read returns -1, so GetChar stops reading; it is cleared whenever
        /// characters are pushed back.
        /// </summary>
        private bool eof;
        /// <summary>
        /// Characters read during the current GetToken call, including any read past the accepted
        /// prefix.
        /// </summary>
        private StringBuilder text = new StringBuilder();

        /// <summary>
        /// All reading goes through the PushbackReader built here, because longest-match scanning
        /// has to give back surplus characters.
        /// </summary>
        public Lexer(TextReader input)
        {
            this.input = new PushbackReader(input);
        }

        /// <summary>
        /// Returns the lookahead without consuming it, so repeated calls return the same token
        /// until Next is called. The loop repeats while Filter leaves token null, which lets an
        /// override drop tokens.
        /// </summary>
        public virtual Token Peek()
        {
            while (token == null) {
                token = GetToken();
                Filter();
            }

            return token;
        }

        /// <summary>
        /// Uses the same fetch loop as Peek, then clears the cache so that the following call reads
        /// a new token; after a Peek, Next returns that same token without reading input.
        /// </summary>
        public virtual Token Next()
        {
            while (token == null) {
                token = GetToken();
                Filter();
            }

            Token result = token;
            token = null;
            return result;
        }

        /// <summary>
        /// Runs right after each GetToken while token holds the new token; an override can replace
        /// it, or set it to null so the loop fetches another.
        /// </summary>
        protected virtual void Filter()
        {
        }

        /// <summary>
        /// Scans one token by longest match. Each character drives the DFA, and each accepting
        /// state reached records a candidate. When no transition exists, the last candidate is
        /// emitted and the surplus characters are pushed back. With no candidate, it returns EOF if
        /// text is empty and otherwise throws with the start position.
        /// </summary>
        protected virtual Token GetToken()
        {
            int dfaState = 0;
            // Start position of the token, used for both the token and the error message.
            int oldPos = this.pos;
            int oldLine = this.line;
            // -1 means no accepting state has been seen yet; the acceptOld values keep line and
            // pos as they were right after the accepted prefix.
            int acceptPos = -1;
            int acceptState = -1;
            int acceptTextLength = -1;
            int acceptOldPos = -1;
            int acceptOldLine = -1;
            int[][][] statemap = gotoTable[currentState.id()];
            int[] acceptList = accept[currentState.id()];

            // Clears the text left from the previous call, including characters that were already
            // pushed back.
            this.text.Length = 0;
            while (true) {
                int n = GetChar();
                int state;

                if (n != -1) {
                    // Line tracking: code 13 starts a new line and sets cr; code 10 starts one
                    // only when it does not follow 13; any other code advances pos.
                    switch (n) {
                        case 10:
                            if (cr) {
                                cr = false;
                            }
                            else {
                                this.line++;
                                this.pos = 0;
                            }
                            break;
                        case 13:
                            this.line++;
                            this.pos = 0;
                            cr = true;
                            break;
                        default:
                            this.pos++;
                            cr = false;
                            break;
                    }
                    text.Append((char)n);
                    do {
                        // A target below -1 encodes a fallback: the same character is looked up
                        // again in state -2 - target. For example, target -17 gives state 15, so
                        // in state 18 code 50 falls back to state 15, whose row {48, 57, 27}
                        // yields 27.
                        state = dfaState < -1 ? (-2 - dfaState) : dfaState;
                        // Stays -1 when no row covers n, which ends the scan.
                        dfaState = -1;
                        int[][] trans = statemap[state];
                        int low = 0;
                        int high = trans.Length - 1;

                        // Binary search over rows of the form {low, high, target}; the rows of a
                        // state must be sorted and non-overlapping for it to find the right range.
                        // For example, in state 0, n = 70 lands in row {65, 90, 15} and gives 15.
                        while (low <= high) {
                            int middle = (low + high) / 2;
                            int[] element = trans[middle];

                            if (n < element[0]) {
                                high = middle - 1;
                            }
                            else if (n > element[1]) {
                                low = middle + 1;
                            }
                            else {
                                dfaState = element[2];
                                break;
                            }
                        }
                    } while (dfaState < -1);
                }
                else { 
                    // End of input acts like a missing transition, so a pending candidate is
                    // emitted or EOF is returned.
                    dfaState = -1;
                }

                // Reaching an accepting state records it but keeps reading, so a longer match can
                // replace it.
                if (dfaState >= 0) {
                    if (acceptList[dfaState] != -1)
                    {
                        acceptPos = dfaState;
                        acceptState = acceptList[dfaState];
                        acceptTextLength = text.Length;
                        acceptOldPos = pos;
                        acceptOldLine = line;
                    }
                }
                else {
                    // No transition and no candidate: nothing matched from the start position.
                    if (acceptPos == -1)
                    {
                        int length = this.text.Length;

                        // Characters were read but none formed a token; they stay consumed when
                        // the exception is thrown.
                        if (length > 0) {
                            throw new LexerException("[" + (oldLine+1) + "," + 
                                (oldPos+1) + "] Unknown token: " + this.text);
                        }
                        else {
                            // Reached only with empty text, that is, when the first read of this
                            // call already returned -1.
                            return new EOF(oldLine+1, oldPos+1);
                        }
                    } 
                    else 
                    {
                        // Each case builds the token for kind acceptState from the accepted prefix
                        // and unreads everything read past it. It then restores line and pos to
                        // their values just after the last accepted character. Case numbers must
                        // match the accept table and New0 to New16.
                        switch (acceptState) {
                            case 0: 
                                {
                                    // Each token carries its 1-based start position, and its text
                                    // is only the accepted prefix of text.
                                    Token r = New0(GetText(acceptTextLength), oldLine+1, 
                                        oldPos+1);
                                    PushBack(acceptTextLength);
                
                                    // Restored after PushBack because reading the surplus
                                    // characters moved pos and line past the token.
                                    this.pos = acceptOldPos;
                                    this.line = acceptOldLine;
                                    return r;
                                }
                            case 1: 
                                {
                                    Token r = New1(GetText(acceptTextLength), oldLine+1, 
                                        oldPos+1);
                                    PushBack(acceptTextLength);
                
                                    this.pos = acceptOldPos;
                                    this.line = acceptOldLine;
                                    return r;
                                }
                            case 2: 
                                {
                                    Token r = New2(GetText(acceptTextLength), oldLine+1, 
                                        oldPos+1);
                                    PushBack(acceptTextLength);
                
                                    this.pos = acceptOldPos;
                                    this.line = acceptOldLine;
                                    return r;
                                }
                            case 3: 
                                {
                                    Token r = New3(GetText(acceptTextLength), oldLine+1, 
                                        oldPos+1);
                                    PushBack(acceptTextLength);
                
                                    this.pos = acceptOldPos;
                                    this.line = acceptOldLine;
                                    return r;
                                }
                            case 4: 
                                {
                                    Token r = New4(GetText(acceptTextLength), oldLine+1, 
                                        oldPos+1);
                                    PushBack(acceptTextLength);
                
                                    this.pos = acceptOldPos;
                                    this.line = acceptOldLine;
                                    return r;
                                }
                            case 5: 
                                {
                                    Token r = New5(GetText(acceptTextLength), oldLine+1, 
                                        oldPos+1);
                                    PushBack(acceptTextLength);
                
                                    this.pos = acceptOldPos;
                                    this.line = acceptOldLine;
                                    return r;
                                }
                            case 6: 
                                {
                                    Token r = New6(GetText(acceptTextLength), oldLine+1, 
                                        oldPos+1);
                                    PushBack(acceptTextLength);
                
                                    this.pos = acceptOldPos;
                                    this.line = acceptOldLine;
                                    return r;
                                }
                            case 7: 
                                {
                                    Token r = New7(GetText(acceptTextLength), oldLine+1, 
                                        oldPos+1);
                                    PushBack(acceptTextLength);
                
                                    this.pos = acceptOldPos;
                                    this.line = acceptOldLine;
                                    return r;
                                }
                            case 8: 
                                {
                                    Token r = New8(GetText(acceptTextLength), oldLine+1, 
                                        oldPos+1);
                                    PushBack(acceptTextLength);
                
                                    this.pos = acceptOldPos;
                                    this.line = acceptOldLine;
                                    return r;
                                }
                            case 9: 
                                {
                                    Token r = New9(GetText(acceptTextLength), oldLine+1, 
                                        oldPos+1);
                                    PushBack(acceptTextLength);
                
                                    this.pos = acceptOldPos;
                                    this.line = acceptOldLine;
                                    return r;
                                }
                            case 10: 
                                {
                                    Token r = New10(GetText(acceptTextLength), oldLine+1, 
                                        oldPos+1);
                                    PushBack(acceptTextLength);
                
                                    this.pos = acceptOldPos;
                                    this.line = acceptOldLine;
                                    return r;
                                }
                            case 11: 
                                {
                                    Token r = New11(GetText(acceptTextLength), oldLine+1, 
                                        oldPos+1);
                                    PushBack(acceptTextLength);
                
                                    this.pos = acceptOldPos;
                                    this.line = acceptOldLine;
                                    return r;
                                }
                            case 12: 
                                {
                                    Token r = New12(GetText(acceptTextLength), oldLine+1, 
                                        oldPos+1);
                                    PushBack(acceptTextLength);
                
                                    this.pos = acceptOldPos;
                                    this.line = acceptOldLine;
                                    return r;
                                }
                            case 13: 
                                {
                                    Token r = New13(GetText(acceptTextLength), oldLine+1, 
                                        oldPos+1);
                                    PushBack(acceptTextLength);
                
                                    this.pos = acceptOldPos;
                                    this.line = acceptOldLine;
                                    return r;
                                }
                            case 14: 
                                {
                                    Token r = New14(GetText(acceptTextLength), oldLine+1, 
                                        oldPos+1);
                                    PushBack(acceptTextLength);
                
                                    this.pos = acceptOldPos;
                                    this.line = acceptOldLine;
                                    return r;
                                }
                            case 15: 
                                {
                                    Token r = New15(GetText(acceptTextLength), oldLine+1, 
                                        oldPos+1);
                                    PushBack(acceptTextLength);
                
                                    this.pos = acceptOldPos;
                                    this.line = acceptOldLine;
                                    return r;
                                }
                            case 16: 
                                {
                                    Token r = New16(GetText(acceptTextLength), oldLine+1, 
                                        oldPos+1);
                                    PushBack(acceptTextLength);
                
                                    this.pos = acceptOldPos;
                                    this.line = acceptOldLine;
                                    return r;
                                }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Factories selected by accept value; for example, a state whose accept entry is 12 ends
        /// in New12 and yields a TWhitespace token.
        /// </summary>
        private Token New0(string text, int line, int pos)
        {
            return new TLsbr(text, line, pos);
        }
        private Token New1(string text, int line, int pos)
        {
            return new TRsbr(text, line, pos);
        }
        private Token New2(string text, int line, int pos)
        {
            return new TLcbr(text, line, pos);
        }
        private Token New3(string text, int line, int pos)
        {
            return new TRcbr(text, line, pos);
        }
        private Token New4(string text, int line, int pos)
        {
            return new TLpar(text, line, pos);
        }
        private Token New5(string text, int line, int pos)
        {
            return new TRpar(text, line, pos);
        }
        private Token New6(string text, int line, int pos)
        {
            return new TPipe(text, line, pos);
        }
        private Token New7(string text, int line, int pos)
        {
            return new TComma(text, line, pos);
        }
        private Token New8(string text, int line, int pos)
        {
            return new TSemicolon(text, line, pos);
        }
        private Token New9(string text, int line, int pos)
        {
            return new TEq(text, line, pos);
        }
        private Token New10(string text, int line, int pos)
        {
            return new TIdentifier(text, line, pos);
        }
        private Token New11(string text, int line, int pos)
        {
            return new TTerminal(text, line, pos);
        }
        private Token New12(string text, int line, int pos)
        {
            return new TWhitespace(text, line, pos);
        }
        private Token New13(string text, int line, int pos)
        {
            return new TUnaryCardinalityFlag(text, line, pos);
        }
        private Token New14(string text, int line, int pos)
        {
            return new TExtendedToken(text, line, pos);
        }
        private Token New15(string text, int line, int pos)
        {
            return new TComment(text, line, pos);
        }
        private Token New16(string text, int line, int pos)
        {
            return new TQmark(text, line, pos);
        }

        /// <summary>
        /// Once the end has been read, returns -1 without calling Read again until a pushback
        /// clears eof.
        /// </summary>
        private int GetChar()
        {
            if (this.eof) {
                return -1;
            }

            int c = input.Read();

            if (c == -1) {
                this.eof = true;
            }

            return c;
        }

        /// <summary>
        /// Unreads text from the last index down to acceptLength, so the surplus is read again in
        /// its original order; for example, text of length 5 with acceptLength 3 unreads index 4,
        /// then index 3.
        /// </summary>
        private void PushBack(int acceptLength)
        {
            int length = this.text.Length;

            for (int i = length - 1; i >= acceptLength; i--) {
                this.eof = false;
                input.Unread(text[i]);
            }
        }

        protected virtual void Unread(Token token)
        {
            string s = token.Text;
            int length = s.Length; 

            for (int i = length - 1; i >= 0; i--) {
                this.eof = false;
                input.Unread(s[i]);
            }

            this.pos = token.Pos-1;
            this.line = token.Line-1;
        }

        /// <summary>
        /// Copies the first acceptLength characters of text, which form the accepted prefix.
        /// </summary>
        private string GetText(int acceptLength)
        {
            StringBuilder s = new StringBuilder(acceptLength);

            for (int i = 0; i < acceptLength; i++) {
                s.Append(this.text[i]);
            }

            return s.ToString();
        }

        /// <summary>
        /// gotoTable[mode][DFA state] holds that state's transition rows, and accept[mode][DFA
        /// state] holds a token kind or -1. Both have 39 entries per mode, one per DFA state.
        /// </summary>
        static int[][][][] gotoTable;
        static int[][] accept;
/// <summary>
/// Builds both tables once, before the first use of the class. Each row is {low, high, target} over
/// character codes, where target is the next DFA state, or a value below -1 that is decoded as a
/// fallback in GetToken.
/// </summary>
static Lexer()
{int[][][][] tI0 = new int[1][][][];
{int[][][] a0 = new int[39][][];
{int[][] a1 = new int[21][];
// Rows of the start state, in ascending code order as the binary search requires.
a1[0] = new int[] {9, 9, 1};
a1[1] = new int[] {10, 10, 2};
a1[2] = new int[] {13, 13, 3};
a1[3] = new int[] {32, 32, 4};
a1[4] = new int[] {34, 34, 5};
a1[5] = new int[] {39, 39, 6};
a1[6] = new int[] {40, 40, 7};
a1[7] = new int[] {41, 41, 8};
a1[8] = new int[] {42, 42, 9};
a1[9] = new int[] {43, 43, 10};
a1[10] = new int[] {44, 44, 11};
a1[11] = new int[] {59, 59, 12};
a1[12] = new int[] {61, 61, 13};
a1[13] = new int[] {63, 63, 14};
a1[14] = new int[] {65, 90, 15};
a1[15] = new int[] {91, 91, 16};
a1[16] = new int[] {93, 93, 17};
a1[17] = new int[] {97, 122, 18};
a1[18] = new int[] {123, 123, 19};
a1[19] = new int[] {124, 124, 20};
a1[20] = new int[] {125, 125, 21};
a0[0] = a1;}
{int[][] a1 = new int[1][];
// Target -2 falls back to state 0; for example, code 10 in state 1 is looked up again in state 0
// and reaches state 2, which accepts the same kind 12, so the match keeps growing.
a1[0] = new int[] {9, 32, -2};
a0[1] = a1;}
{int[][] a1 = new int[1][];
a1[0] = new int[] {9, 32, -2};
a0[2] = a1;}
{int[][] a1 = new int[1][];
a1[0] = new int[] {9, 32, -2};
a0[3] = a1;}
{int[][] a1 = new int[1][];
a1[0] = new int[] {9, 32, -2};
a0[4] = a1;}
{int[][] a1 = new int[4][];
// These rows leave codes 10, 13 and 34 without a target, so those codes stop the match from state
// 5.
a1[0] = new int[] {0, 9, 22};
a1[1] = new int[] {11, 12, 22};
a1[2] = new int[] {14, 33, 22};
a1[3] = new int[] {35, 65535, 22};
a0[5] = a1;}
{int[][] a1 = new int[4][];
a1[0] = new int[] {0, 9, 23};
a1[1] = new int[] {11, 12, 23};
a1[2] = new int[] {14, 38, 23};
a1[3] = new int[] {40, 65535, 23};
a0[6] = a1;}
{int[][] a1 = new int[1][];
a1[0] = new int[] {42, 42, 24};
a0[7] = a1;}
{int[][] a1 = new int[0][];
a0[8] = a1;}
{int[][] a1 = new int[0][];
a0[9] = a1;}
{int[][] a1 = new int[0][];
a0[10] = a1;}
{int[][] a1 = new int[0][];
a0[11] = a1;}
{int[][] a1 = new int[0][];
a0[12] = a1;}
{int[][] a1 = new int[0][];
a0[13] = a1;}
{int[][] a1 = new int[3][];
// Backtracking example: state 14 accepts kind 16. Any code other than 63 leads to the
// non-accepting state 25, which falls back to state 14 for the next code, and a code 63 ends in
// state 26 with kind 14. If input ends first, the recorded kind 16 token of length 1 is emitted
// and the rest is pushed back.
a1[0] = new int[] {0, 62, 25};
a1[1] = new int[] {63, 63, 26};
a1[2] = new int[] {64, 65535, 25};
a0[14] = a1;}
{int[][] a1 = new int[4][];
a1[0] = new int[] {48, 57, 27};
a1[1] = new int[] {65, 90, 28};
a1[2] = new int[] {95, 95, 29};
a1[3] = new int[] {97, 122, 30};
a0[15] = a1;}
{int[][] a1 = new int[0][];
a0[16] = a1;}
{int[][] a1 = new int[0][];
a0[17] = a1;}
{int[][] a1 = new int[1][];
// Falls back to state 15 for codes 48 to 122; only codes that have a row in state 15 continue, and
// the others in that span end the match.
a1[0] = new int[] {48, 122, -17};
a0[18] = a1;}
{int[][] a1 = new int[0][];
a0[19] = a1;}
{int[][] a1 = new int[0][];
a0[20] = a1;}
{int[][] a1 = new int[0][];
a0[21] = a1;}
{int[][] a1 = new int[3][];
// Codes 0 to 33 fall back to state 5, so the gaps of state 5 apply here too, while code 34 goes to
// the accepting state 31.
a1[0] = new int[] {0, 33, -7};
a1[1] = new int[] {34, 34, 31};
a1[2] = new int[] {35, 65535, 22};
a0[22] = a1;}
{int[][] a1 = new int[3][];
a1[0] = new int[] {0, 38, -8};
a1[1] = new int[] {39, 39, 32};
a1[2] = new int[] {40, 65535, 23};
a0[23] = a1;}
{int[][] a1 = new int[3][];
a1[0] = new int[] {0, 41, 33};
a1[1] = new int[] {42, 42, 34};
a1[2] = new int[] {43, 65535, 33};
a0[24] = a1;}
{int[][] a1 = new int[1][];
// Falls back to state 14 for every code.
a1[0] = new int[] {0, 65535, -16};
a0[25] = a1;}
{int[][] a1 = new int[0][];
a0[26] = a1;}
{int[][] a1 = new int[1][];
a1[0] = new int[] {48, 122, -17};
a0[27] = a1;}
{int[][] a1 = new int[1][];
a1[0] = new int[] {48, 122, -17};
a0[28] = a1;}
{int[][] a1 = new int[1][];
a1[0] = new int[] {48, 122, -17};
a0[29] = a1;}
{int[][] a1 = new int[1][];
a1[0] = new int[] {48, 122, -17};
a0[30] = a1;}
{int[][] a1 = new int[0][];
a0[31] = a1;}
{int[][] a1 = new int[0][];
a0[32] = a1;}
{int[][] a1 = new int[1][];
a1[0] = new int[] {0, 65535, -26};
a0[33] = a1;}
{int[][] a1 = new int[4][];
a1[0] = new int[] {0, 40, 35};
a1[1] = new int[] {41, 41, 36};
a1[2] = new int[] {42, 42, 34};
a1[3] = new int[] {43, 65535, 35};
a0[34] = a1;}
{int[][] a1 = new int[3][];
a1[0] = new int[] {0, 41, 37};
a1[1] = new int[] {42, 42, 38};
a1[2] = new int[] {43, 65535, 37};
a0[35] = a1;}
{int[][] a1 = new int[0][];
a0[36] = a1;}
{int[][] a1 = new int[1][];
a1[0] = new int[] {0, 65535, -37};
a0[37] = a1;}
{int[][] a1 = new int[3][];
// Codes up to 41 fall back to state 34, code 42 stays in state 38, and higher codes go to state
// 35.
a1[0] = new int[] {0, 41, -36};
a1[1] = new int[] {42, 42, 38};
a1[2] = new int[] {43, 65535, 35};
a0[38] = a1;}
// A single mode, stored at index 0 to match the id of State.INITIAL.
tI0[0] = a0;}
gotoTable = tI0;
{int[][] a0 = new int[1][];
// The value at each DFA state selects New0 to New16 in GetToken, and -1 marks a non-accepting
// state. Its length must equal the number of DFA states in gotoTable.
a0[0] = new int[] {-1, 12, 12, 12, 12, -1, -1, 4, 5, 13, 13, 7, 8, 9, 16, 10, 0, 1, 10, 2, 6, 3, -1, -1, -1, -1, 14, 10, 10, 10, 10, 11, 11, -1, -1, -1, 15, -1, -1};
accept = a0;}
}
    }
}
