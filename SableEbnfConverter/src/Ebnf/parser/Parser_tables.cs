/*
 * Fills, once, the tables read by Parse, GoTo and the ERROR branch: 38 action rows, 12 goto
 * columns, and a message choice per state. Every row begins with a -1 default entry. The entries
 * after it are sorted on their first column, which the binary searches rely on.
 */
namespace Ebnf.parser
{
	public partial class Parser
	{
		/// <summary>
		/// Indexed by state. Each entry is {token index, action code, argument}, with codes 0
		/// shift, 1 reduce, 2 accept and 3 error.
		/// </summary>
		private static int[][][] actionTable;
		/// <summary>
		/// Indexed by GoTo column. Each entry is {state left on top, state to push}.
		/// </summary>
		private static int[][][] gotoTable;

		private static string[] errorMessages;
		/// <summary>
		/// errors has one entry per state and picks the errorMessages index used when that state's
		/// action is ERROR.
		/// </summary>
		private static int[] errors;

		static Parser()
		{
			int[][][] t0 = new int[38][][];
			// Only an identifier (10) or a comment (14) can start the input. Any other token, EOF
			// on empty input included, reaches the default error.
			t0[0] = new int[][] {
				new int[] {-1,3,0},
				new int[] {10,0,1},
				new int[] {14,0,2},
			};
			t0[1] = new int[][] {
				new int[] {-1,1,5},
			};
			t0[2] = new int[][] {
				new int[] {-1,1,2},
			};
			// Reached after the whole grammar is reduced. EOF (16) accepts here, and the -1
			// argument is not read.
			t0[3] = new int[][] {
				new int[] {-1,3,3},
				new int[] {16,2,-1},
			};
			t0[4] = new int[][] {
				new int[] {-1,1,19},
			};
			t0[5] = new int[][] {
				new int[] {-1,1,1},
			};
			t0[6] = new int[][] {
				new int[] {-1,3,6},
				new int[] {9,0,8},
			};
			t0[7] = new int[][] {
				new int[] {-1,1,0},
				new int[] {10,0,1},
				new int[] {14,0,2},
			};
			// Entered by shifting '=' from state 6, this state shifts every token that can begin
			// an atom.
			t0[8] = new int[][] {
				new int[] {-1,3,8},
				new int[] {0,0,10},
				new int[] {2,0,11},
				new int[] {4,0,12},
				new int[] {10,0,13},
				new int[] {11,0,14},
				new int[] {13,0,15},
			};
			t0[9] = new int[][] {
				new int[] {-1,1,20},
			};
			t0[10] = new int[][] {
				new int[] {-1,3,10},
				new int[] {0,0,10},
				new int[] {2,0,11},
				new int[] {4,0,12},
				new int[] {10,0,13},
				new int[] {11,0,14},
				new int[] {13,0,15},
			};
			t0[11] = new int[][] {
				new int[] {-1,3,11},
				new int[] {0,0,10},
				new int[] {2,0,11},
				new int[] {4,0,12},
				new int[] {10,0,13},
				new int[] {11,0,14},
				new int[] {13,0,15},
			};
			t0[12] = new int[][] {
				new int[] {-1,3,12},
				new int[] {0,0,10},
				new int[] {2,0,11},
				new int[] {4,0,12},
				new int[] {10,0,13},
				new int[] {11,0,14},
				new int[] {13,0,15},
			};
			// A flag token (12) shifts instead of taking the default reduce, so an identifier
			// followed by a flag is built by New12 rather than New11.
			t0[13] = new int[][] {
				new int[] {-1,1,11},
				new int[] {12,0,26},
			};
			t0[14] = new int[][] {
				new int[] {-1,1,13},
				new int[] {12,0,27},
			};
			t0[15] = new int[][] {
				new int[] {-1,1,17},
			};
			t0[16] = new int[][] {
				new int[] {-1,1,21},
			};
			t0[17] = new int[][] {
				new int[] {-1,1,3},
			};
			t0[18] = new int[][] {
				new int[] {-1,3,18},
				new int[] {6,0,28},
				new int[] {8,0,29},
			};
			t0[19] = new int[][] {
				new int[] {-1,1,23},
			};
			t0[20] = new int[][] {
				new int[] {-1,1,8},
				new int[] {7,0,30},
			};
			t0[21] = new int[][] {
				new int[] {-1,3,21},
				new int[] {0,0,10},
				new int[] {2,0,11},
				new int[] {4,0,12},
				new int[] {10,0,13},
				new int[] {11,0,14},
				new int[] {13,0,15},
			};
			t0[22] = new int[][] {
				new int[] {-1,3,22},
				new int[] {0,0,10},
				new int[] {2,0,11},
				new int[] {4,0,12},
				new int[] {10,0,13},
				new int[] {11,0,14},
				new int[] {13,0,15},
			};
			t0[23] = new int[][] {
				new int[] {-1,3,23},
				new int[] {1,0,35},
			};
			t0[24] = new int[][] {
				new int[] {-1,3,24},
				new int[] {3,0,36},
			};
			t0[25] = new int[][] {
				new int[] {-1,3,25},
				new int[] {5,0,37},
			};
			t0[26] = new int[][] {
				new int[] {-1,1,12},
			};
			t0[27] = new int[][] {
				new int[] {-1,1,14},
			};
			t0[28] = new int[][] {
				new int[] {-1,1,6},
			};
			t0[29] = new int[][] {
				new int[] {-1,1,7},
			};
			t0[30] = new int[][] {
				new int[] {-1,1,10},
			};
			t0[31] = new int[][] {
				new int[] {-1,1,22},
			};
			t0[32] = new int[][] {
				new int[] {-1,1,4},
			};
			t0[33] = new int[][] {
				new int[] {-1,1,24},
			};
			t0[34] = new int[][] {
				new int[] {-1,1,9},
				new int[] {7,0,30},
			};
			t0[35] = new int[][] {
				new int[] {-1,1,15},
			};
			t0[36] = new int[][] {
				new int[] {-1,1,16},
			};
			t0[37] = new int[][] {
				new int[] {-1,1,18},
			};
			actionTable = t0;

			int[][][] t1 = new int[12][][];
			t1[0] = new int[][] {
				new int[] {-1,3},
			};
			t1[1] = new int[][] {
				new int[] {-1,4},
				new int[] {7,9},
			};
			t1[2] = new int[][] {
				new int[] {-1,5},
			};
			t1[3] = new int[][] {
				new int[] {-1,6},
			};
			t1[4] = new int[][] {
				new int[] {-1,16},
				new int[] {21,31},
			};
			t1[5] = new int[][] {
				new int[] {-1,17},
				new int[] {21,32},
			};
			// The right side's next state depends on the state below it. After '[' (10), '{' (11)
			// or '(' (12) it leads to the state expecting the matching closer. Otherwise it leads
			// to 18, which expects '|' or ';'.
			t1[6] = new int[][] {
				new int[] {-1,18},
				new int[] {10,23},
				new int[] {11,24},
				new int[] {12,25},
			};
			t1[7] = new int[][] {
				new int[] {-1,19},
				new int[] {22,33},
			};
			t1[8] = new int[][] {
				new int[] {-1,20},
				new int[] {22,34},
			};
			t1[9] = new int[][] {
				new int[] {-1,7},
			};
			t1[10] = new int[][] {
				new int[] {-1,21},
			};
			t1[11] = new int[][] {
				new int[] {-1,22},
			};
			gotoTable = t1;

			errorMessages = new string[] {
				/* 0 */ "expecting: identifier, comment",
				/* 1 */ "expecting: '='",
				/* 2 */ "expecting: identifier, comment, EOF",
				/* 3 */ "expecting: EOF",
				/* 4 */ "expecting: '[', '{', '(', identifier, terminal, extended token",
				/* 5 */ "expecting: ']', '}', ')', '|', ',', ';', unary cardinality flag",
				/* 6 */ "expecting: ']', '}', ')', '|', ',', ';'",
				/* 7 */ "expecting: '|', ';'",
				/* 8 */ "expecting: ']'",
				/* 9 */ "expecting: '}'",
				/* 10 */ "expecting: ')'",
			};

			// Example: state 23 defaults to {-1,3,23}, so its error reports errors[23] = 8, the
			// message expecting ']'.
			errors = new int[] {
				/* 0 */ 0,
				/* 1 */ 1,
				/* 2 */ 2,
				/* 3 */ 3,
				/* 4 */ 2,
				/* 5 */ 2,
				/* 6 */ 1,
				/* 7 */ 2,
				/* 8 */ 4,
				/* 9 */ 2,
				/* 10 */ 4,
				/* 11 */ 4,
				/* 12 */ 4,
				/* 13 */ 5,
				/* 14 */ 5,
				/* 15 */ 6,
				/* 16 */ 4,
				/* 17 */ 2,
				/* 18 */ 7,
				/* 19 */ 4,
				/* 20 */ 6,
				/* 21 */ 4,
				/* 22 */ 4,
				/* 23 */ 8,
				/* 24 */ 9,
				/* 25 */ 10,
				/* 26 */ 6,
				/* 27 */ 6,
				/* 28 */ 4,
				/* 29 */ 2,
				/* 30 */ 4,
				/* 31 */ 4,
				/* 32 */ 2,
				/* 33 */ 4,
				/* 34 */ 6,
				/* 35 */ 6,
				/* 36 */ 6,
				/* 37 */ 6,
			};
		}
	}
}
