/*
 * Fills, once per application domain, the static tables that the Parser partial class reads: an
 * action table of 357 states, a goto table of 65 rows, 68 message strings and a 357-entry index
 * from state to message. All content is literal data built inside the static constructor, so every
 * Parser instance shares the same arrays. The numbers link the tables together. A state number
 * indexes both actionTable and errors, and an errors value indexes errorMessages. The third value
 * of a 0-kind action row, like each value in a goto pair, lies in 0..356 and so names another
 * actionTable slot.
 */
namespace org.sablecc.sablecc.parser
{
	public partial class Parser
	{
		/// <summary>
		/// Indexed by state number 0..356, where each slot is a list of three-int rows. Every state
		/// starts with a row whose first value is -1, followed by rows keyed by non-negative values
		/// from 0 to 38 in ascending order. Middle values are only 0, 1, 2 or 3. State 4, for
		/// example, holds {-1,3,4}, {22,0,23} and {33,0,24}: key 22 pairs middle value 0 with 23,
		/// and key 33 pairs 0 with 24. Where the middle value is 0, the third value lies in 0..356
		/// and so names another state.
		/// </summary>
		private static int[][][] actionTable;
		/// <summary>
		/// Has 65 rows, each a list of two-int pairs. Every row opens with a pair whose first value
		/// is -1. Any further pairs follow in ascending order of their first value, and both halves
		/// of those pairs lie in 0..356, the state range of actionTable. Row 7, for instance, holds
		/// {-1,19} and {28,69}, while rows such as 0, 1 and 2 hold only the -1 pair.
		/// </summary>
		private static int[][][] gotoTable;

		private static string[] errorMessages;
		/// <summary>
		/// Has one entry per parser state, so it must have the same length as actionTable (357).
		/// Each entry is an index into errorMessages.
		/// </summary>
		private static int[] errors;

		/// <summary>
		/// Runs once per application domain, before the first instance of Parser is created or any
		/// static member is used, so all four tables are complete before anything can read them.
		/// The action and goto arrays are built in the locals t0 and t1 and stored in their fields
		/// only after every slot is filled. Should anything in this body throw, the runtime marks
		/// the type as failed and each later use of Parser raises TypeInitializationException.
		/// </summary>
		static Parser()
		{
			// There are 357 slots, one per state, and the same count governs the length of errors.
			// Every index from 0 through 356 is assigned below, in order; an unassigned slot would
			// remain null. Adding a state means growing this size, writing its rows and appending
			// a matching entry to errors.
			int[][][] t0 = new int[357][][];
			// State 0 holds seven keyed rows, keys 1 through 7. Each has middle value 0 and a
			// third value equal to its key, so key 3 appears as {3,0,3}. Its -1 row is {-1,1,0}.
			t0[0] = new int[][] {
				new int[] {-1,1,0},
				new int[] {1,0,1},
				new int[] {2,0,2},
				new int[] {3,0,3},
				new int[] {4,0,4},
				new int[] {5,0,5},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			// Every state's -1 row takes one of two forms. One is {-1,3,n}, where n is the state's
			// own index, as {-1,3,1} here. The other is {-1,1,k}, where k is not tied to the
			// index, as {-1,1,1} in state 9 or {-1,1,128} in state 17. State 1 has a single keyed
			// row, which pairs key 0 with middle value 0 and 16.
			t0[1] = new int[][] {
				new int[] {-1,3,1},
				new int[] {0,0,16},
			};
			t0[2] = new int[][] {
				new int[] {-1,3,2},
				new int[] {33,0,18},
			};
			t0[3] = new int[][] {
				new int[] {-1,3,3},
				new int[] {33,0,20},
			};
			t0[4] = new int[][] {
				new int[] {-1,3,4},
				new int[] {22,0,23},
				new int[] {33,0,24},
			};
			t0[5] = new int[][] {
				new int[] {-1,3,5},
				new int[] {4,0,28},
			};
			t0[6] = new int[][] {
				new int[] {-1,3,6},
				new int[] {33,0,29},
			};
			t0[7] = new int[][] {
				new int[] {-1,3,7},
				new int[] {8,0,32},
			};
			// State 8 is the only state with a middle value of 2. {38,2,-1} is also the only row
			// in the table whose third value is -1, outside the 0..356 range used by the 0-kind
			// rows. errors[8] is 6, which selects "expecting: EOF".
			t0[8] = new int[][] {
				new int[] {-1,3,8},
				new int[] {38,2,-1},
			};
			// States 9 to 15 form a run. Their -1 rows carry 1, 2, 4, 8, 16, 32 and 64 in turn,
			// while the keyed rows thin out: keys 2 through 7 in state 9, keys 4 through 7 in
			// state 11, key 7 alone in state 14 and none in state 15. Each keyed row in the run
			// pairs a key with the state of the same number, as {5,0,5} does.
			t0[9] = new int[][] {
				new int[] {-1,1,1},
				new int[] {2,0,2},
				new int[] {3,0,3},
				new int[] {4,0,4},
				new int[] {5,0,5},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[10] = new int[][] {
				new int[] {-1,1,2},
				new int[] {2,0,2},
				new int[] {4,0,4},
				new int[] {5,0,5},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[11] = new int[][] {
				new int[] {-1,1,4},
				new int[] {4,0,4},
				new int[] {5,0,5},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[12] = new int[][] {
				new int[] {-1,1,8},
				new int[] {5,0,5},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[13] = new int[][] {
				new int[] {-1,1,16},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[14] = new int[][] {
				new int[] {-1,1,32},
				new int[] {7,0,7},
			};
			t0[15] = new int[][] {
				new int[] {-1,1,64},
			};
			// State 16 pairs key 14 with 54 and key 16 with 55. State 57 reuses both keys, and key
			// 14 again leads to 54, but key 16 leads to 111 instead, so equal keys need not lead
			// to equal states.
			t0[16] = new int[][] {
				new int[] {-1,3,16},
				new int[] {14,0,54},
				new int[] {16,0,55},
			};
			t0[17] = new int[][] {
				new int[] {-1,1,128},
			};
			t0[18] = new int[][] {
				new int[] {-1,1,135},
				new int[] {29,0,58},
			};
			t0[19] = new int[][] {
				new int[] {-1,3,19},
				new int[] {16,0,61},
			};
			t0[20] = new int[][] {
				new int[] {-1,3,20},
				new int[] {17,0,62},
			};
			t0[21] = new int[][] {
				new int[] {-1,1,241},
			};
			t0[22] = new int[][] {
				new int[] {-1,1,132},
				new int[] {33,0,20},
			};
			t0[23] = new int[][] {
				new int[] {-1,3,23},
				new int[] {33,0,64},
			};
			t0[24] = new int[][] {
				new int[] {-1,3,24},
				new int[] {17,0,65},
			};
			t0[25] = new int[][] {
				new int[] {-1,1,245},
			};
			t0[26] = new int[][] {
				new int[] {-1,3,26},
				new int[] {33,0,66},
			};
			t0[27] = new int[][] {
				new int[] {-1,1,138},
				new int[] {22,0,23},
				new int[] {33,0,24},
			};
			t0[28] = new int[][] {
				new int[] {-1,3,28},
				new int[] {16,0,68},
				new int[] {33,0,18},
			};
			t0[29] = new int[][] {
				new int[] {-1,3,29},
				new int[] {17,0,70},
				new int[] {22,0,71},
			};
			t0[30] = new int[][] {
				new int[] {-1,1,253},
			};
			t0[31] = new int[][] {
				new int[] {-1,1,175},
				new int[] {33,0,29},
			};
			t0[32] = new int[][] {
				new int[] {-1,3,32},
				new int[] {9,0,74},
			};
			// States 33 through 38 repeat the run at 10 through 15. Their -1 rows carry 3, 5, 9,
			// 17, 33 and 65, each one more than the value in the matching state 10 to 15. They
			// also repeat those states' keys, each mapping to itself, such as {4,0,4}. Comparable
			// runs fill states 39-53, 75-109, 156-190, 236-256 and 293-299, where every keyed row
			// is one of keys 2 to 7 mapped to itself.
			t0[33] = new int[][] {
				new int[] {-1,1,3},
				new int[] {2,0,2},
				new int[] {4,0,4},
				new int[] {5,0,5},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[34] = new int[][] {
				new int[] {-1,1,5},
				new int[] {4,0,4},
				new int[] {5,0,5},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[35] = new int[][] {
				new int[] {-1,1,9},
				new int[] {5,0,5},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[36] = new int[][] {
				new int[] {-1,1,17},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[37] = new int[][] {
				new int[] {-1,1,33},
				new int[] {7,0,7},
			};
			t0[38] = new int[][] {
				new int[] {-1,1,65},
			};
			t0[39] = new int[][] {
				new int[] {-1,1,6},
				new int[] {4,0,4},
				new int[] {5,0,5},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[40] = new int[][] {
				new int[] {-1,1,10},
				new int[] {5,0,5},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[41] = new int[][] {
				new int[] {-1,1,18},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[42] = new int[][] {
				new int[] {-1,1,34},
				new int[] {7,0,7},
			};
			t0[43] = new int[][] {
				new int[] {-1,1,66},
			};
			t0[44] = new int[][] {
				new int[] {-1,1,12},
				new int[] {5,0,5},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[45] = new int[][] {
				new int[] {-1,1,20},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[46] = new int[][] {
				new int[] {-1,1,36},
				new int[] {7,0,7},
			};
			t0[47] = new int[][] {
				new int[] {-1,1,68},
			};
			t0[48] = new int[][] {
				new int[] {-1,1,24},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[49] = new int[][] {
				new int[] {-1,1,40},
				new int[] {7,0,7},
			};
			t0[50] = new int[][] {
				new int[] {-1,1,72},
			};
			t0[51] = new int[][] {
				new int[] {-1,1,48},
				new int[] {7,0,7},
			};
			t0[52] = new int[][] {
				new int[] {-1,1,80},
			};
			t0[53] = new int[][] {
				new int[] {-1,1,96},
			};
			t0[54] = new int[][] {
				new int[] {-1,3,54},
				new int[] {0,0,110},
			};
			t0[55] = new int[][] {
				new int[] {-1,1,129},
			};
			t0[56] = new int[][] {
				new int[] {-1,1,239},
			};
			t0[57] = new int[][] {
				new int[] {-1,3,57},
				new int[] {14,0,54},
				new int[] {16,0,111},
			};
			t0[58] = new int[][] {
				new int[] {-1,3,58},
				new int[] {33,0,113},
			};
			t0[59] = new int[][] {
				new int[] {-1,1,243},
			};
			t0[60] = new int[][] {
				new int[] {-1,1,136},
				new int[] {29,0,58},
			};
			t0[61] = new int[][] {
				new int[] {-1,1,134},
			};
			// States 62, 65, 116, 136, 195 and 210 hold identical rows: {-1,1,156} followed by
			// keys 18, 20, 33, 34, 35, 36 and 37, which map to 115 through 121 in that order.
			// States 115 and 259 carry the same seven keyed rows behind a {-1,3,n} row, and state
			// 128 carries them behind {-1,1,157}. A change to one copy of the block therefore does
			// not reach the others.
			t0[62] = new int[][] {
				new int[] {-1,1,156},
				new int[] {18,0,115},
				new int[] {20,0,116},
				new int[] {33,0,117},
				new int[] {34,0,118},
				new int[] {35,0,119},
				new int[] {36,0,120},
				new int[] {37,0,121},
			};
			t0[63] = new int[][] {
				new int[] {-1,1,242},
			};
			t0[64] = new int[][] {
				new int[] {-1,3,64},
				new int[] {23,0,129},
				new int[] {29,0,130},
				new int[] {31,0,131},
			};
			t0[65] = new int[][] {
				new int[] {-1,1,156},
				new int[] {18,0,115},
				new int[] {20,0,116},
				new int[] {33,0,117},
				new int[] {34,0,118},
				new int[] {35,0,119},
				new int[] {36,0,120},
				new int[] {37,0,121},
			};
			t0[66] = new int[][] {
				new int[] {-1,3,66},
				new int[] {17,0,136},
			};
			t0[67] = new int[][] {
				new int[] {-1,1,246},
			};
			t0[68] = new int[][] {
				new int[] {-1,1,150},
			};
			t0[69] = new int[][] {
				new int[] {-1,3,69},
				new int[] {16,0,137},
			};
			t0[70] = new int[][] {
				new int[] {-1,1,183},
				new int[] {12,0,138},
				new int[] {13,0,139},
				new int[] {18,0,140},
				new int[] {22,0,141},
				new int[] {33,0,142},
			};
			t0[71] = new int[][] {
				new int[] {-1,3,71},
				new int[] {31,0,151},
			};
			t0[72] = new int[][] {
				new int[] {-1,3,72},
				new int[] {17,0,152},
			};
			t0[73] = new int[][] {
				new int[] {-1,1,254},
			};
			t0[74] = new int[][] {
				new int[] {-1,3,74},
				new int[] {33,0,153},
			};
			t0[75] = new int[][] {
				new int[] {-1,1,7},
				new int[] {4,0,4},
				new int[] {5,0,5},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[76] = new int[][] {
				new int[] {-1,1,11},
				new int[] {5,0,5},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[77] = new int[][] {
				new int[] {-1,1,19},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[78] = new int[][] {
				new int[] {-1,1,35},
				new int[] {7,0,7},
			};
			t0[79] = new int[][] {
				new int[] {-1,1,67},
			};
			t0[80] = new int[][] {
				new int[] {-1,1,13},
				new int[] {5,0,5},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[81] = new int[][] {
				new int[] {-1,1,21},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[82] = new int[][] {
				new int[] {-1,1,37},
				new int[] {7,0,7},
			};
			t0[83] = new int[][] {
				new int[] {-1,1,69},
			};
			t0[84] = new int[][] {
				new int[] {-1,1,25},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[85] = new int[][] {
				new int[] {-1,1,41},
				new int[] {7,0,7},
			};
			t0[86] = new int[][] {
				new int[] {-1,1,73},
			};
			t0[87] = new int[][] {
				new int[] {-1,1,49},
				new int[] {7,0,7},
			};
			t0[88] = new int[][] {
				new int[] {-1,1,81},
			};
			t0[89] = new int[][] {
				new int[] {-1,1,97},
			};
			t0[90] = new int[][] {
				new int[] {-1,1,14},
				new int[] {5,0,5},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[91] = new int[][] {
				new int[] {-1,1,22},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[92] = new int[][] {
				new int[] {-1,1,38},
				new int[] {7,0,7},
			};
			t0[93] = new int[][] {
				new int[] {-1,1,70},
			};
			t0[94] = new int[][] {
				new int[] {-1,1,26},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[95] = new int[][] {
				new int[] {-1,1,42},
				new int[] {7,0,7},
			};
			t0[96] = new int[][] {
				new int[] {-1,1,74},
			};
			t0[97] = new int[][] {
				new int[] {-1,1,50},
				new int[] {7,0,7},
			};
			t0[98] = new int[][] {
				new int[] {-1,1,82},
			};
			t0[99] = new int[][] {
				new int[] {-1,1,98},
			};
			t0[100] = new int[][] {
				new int[] {-1,1,28},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[101] = new int[][] {
				new int[] {-1,1,44},
				new int[] {7,0,7},
			};
			t0[102] = new int[][] {
				new int[] {-1,1,76},
			};
			t0[103] = new int[][] {
				new int[] {-1,1,52},
				new int[] {7,0,7},
			};
			t0[104] = new int[][] {
				new int[] {-1,1,84},
			};
			t0[105] = new int[][] {
				new int[] {-1,1,100},
			};
			t0[106] = new int[][] {
				new int[] {-1,1,56},
				new int[] {7,0,7},
			};
			t0[107] = new int[][] {
				new int[] {-1,1,88},
			};
			t0[108] = new int[][] {
				new int[] {-1,1,104},
			};
			t0[109] = new int[][] {
				new int[] {-1,1,112},
			};
			t0[110] = new int[][] {
				new int[] {-1,1,131},
			};
			t0[111] = new int[][] {
				new int[] {-1,1,130},
			};
			t0[112] = new int[][] {
				new int[] {-1,1,240},
			};
			t0[113] = new int[][] {
				new int[] {-1,1,137},
			};
			t0[114] = new int[][] {
				new int[] {-1,1,244},
			};
			// Key 18 here names 115 itself, the state's own index. The same row {18,0,115} appears
			// in every state of the block described at state 62, so each of them reaches 115
			// through key 18. errors[115] is 28.
			t0[115] = new int[][] {
				new int[] {-1,3,115},
				new int[] {18,0,115},
				new int[] {20,0,116},
				new int[] {33,0,117},
				new int[] {34,0,118},
				new int[] {35,0,119},
				new int[] {36,0,120},
				new int[] {37,0,121},
			};
			t0[116] = new int[][] {
				new int[] {-1,1,156},
				new int[] {18,0,115},
				new int[] {20,0,116},
				new int[] {33,0,117},
				new int[] {34,0,118},
				new int[] {35,0,119},
				new int[] {36,0,120},
				new int[] {37,0,121},
			};
			t0[117] = new int[][] {
				new int[] {-1,1,163},
			};
			t0[118] = new int[][] {
				new int[] {-1,1,165},
			};
			t0[119] = new int[][] {
				new int[] {-1,1,166},
			};
			t0[120] = new int[][] {
				new int[] {-1,1,167},
			};
			t0[121] = new int[][] {
				new int[] {-1,1,162},
			};
			t0[122] = new int[][] {
				new int[] {-1,3,122},
				new int[] {16,0,194},
			};
			t0[123] = new int[][] {
				new int[] {-1,1,153},
				new int[] {28,0,195},
			};
			t0[124] = new int[][] {
				new int[] {-1,1,251},
			};
			// Keys 24, 26 and 27 map to 198, 199 and 200 with middle value 0. The same three rows
			// recur in states 142, 226, 228 and 284. States 198, 199 and 200 each hold only a -1
			// row, carrying 172, 171 and 170.
			t0[125] = new int[][] {
				new int[] {-1,1,158},
				new int[] {24,0,198},
				new int[] {26,0,199},
				new int[] {27,0,200},
			};
			t0[126] = new int[][] {
				new int[] {-1,1,160},
			};
			t0[127] = new int[][] {
				new int[] {-1,1,161},
			};
			t0[128] = new int[][] {
				new int[] {-1,1,157},
				new int[] {18,0,115},
				new int[] {20,0,116},
				new int[] {33,0,117},
				new int[] {34,0,118},
				new int[] {35,0,119},
				new int[] {36,0,120},
				new int[] {37,0,121},
			};
			t0[129] = new int[][] {
				new int[] {-1,1,143},
			};
			t0[130] = new int[][] {
				new int[] {-1,3,130},
				new int[] {33,0,203},
			};
			t0[131] = new int[][] {
				new int[] {-1,3,131},
				new int[] {33,0,204},
			};
			t0[132] = new int[][] {
				new int[] {-1,1,247},
			};
			t0[133] = new int[][] {
				new int[] {-1,3,133},
				new int[] {23,0,205},
				new int[] {29,0,130},
			};
			t0[134] = new int[][] {
				new int[] {-1,3,134},
				new int[] {23,0,207},
				new int[] {29,0,130},
			};
			t0[135] = new int[][] {
				new int[] {-1,3,135},
				new int[] {16,0,209},
				new int[] {30,0,210},
			};
			t0[136] = new int[][] {
				new int[] {-1,1,156},
				new int[] {18,0,115},
				new int[] {20,0,116},
				new int[] {33,0,117},
				new int[] {34,0,118},
				new int[] {35,0,119},
				new int[] {36,0,120},
				new int[] {37,0,121},
			};
			t0[137] = new int[][] {
				new int[] {-1,1,151},
			};
			t0[138] = new int[][] {
				new int[] {-1,3,138},
				new int[] {14,0,213},
			};
			t0[139] = new int[][] {
				new int[] {-1,3,139},
				new int[] {14,0,214},
			};
			t0[140] = new int[][] {
				new int[] {-1,3,140},
				new int[] {33,0,215},
			};
			t0[141] = new int[][] {
				new int[] {-1,3,141},
				new int[] {31,0,216},
				new int[] {33,0,217},
			};
			t0[142] = new int[][] {
				new int[] {-1,1,219},
				new int[] {24,0,198},
				new int[] {26,0,199},
				new int[] {27,0,200},
			};
			t0[143] = new int[][] {
				new int[] {-1,3,143},
				new int[] {16,0,219},
			};
			t0[144] = new int[][] {
				new int[] {-1,1,180},
				new int[] {28,0,220},
			};
			t0[145] = new int[][] {
				new int[] {-1,1,187},
			};
			// Key 22 points to 223 in states 146, 150 and 225 but to 141 in states 70, 152 and
			// 220. Keys 12, 13, 18 and 33 lead to 138, 139, 140 and 142 in all six states. The -1
			// rows differ too: 184, 185 and 186 here, against 183 in the other three.
			t0[146] = new int[][] {
				new int[] {-1,1,184},
				new int[] {12,0,138},
				new int[] {13,0,139},
				new int[] {18,0,140},
				new int[] {22,0,223},
				new int[] {33,0,142},
			};
			t0[147] = new int[][] {
				new int[] {-1,1,255},
			};
			t0[148] = new int[][] {
				new int[] {-1,3,148},
				new int[] {12,0,138},
				new int[] {13,0,139},
				new int[] {33,0,226},
			};
			t0[149] = new int[][] {
				new int[] {-1,3,149},
				new int[] {33,0,228},
			};
			t0[150] = new int[][] {
				new int[] {-1,1,185},
				new int[] {12,0,138},
				new int[] {13,0,139},
				new int[] {18,0,140},
				new int[] {22,0,223},
				new int[] {33,0,142},
			};
			// Unlike state 152 and its neighbours, state 151 has a {-1,3,151} row and a key 23
			// leading to 231. State 232 repeats the pattern, with key 23 leading to 286 instead.
			t0[151] = new int[][] {
				new int[] {-1,3,151},
				new int[] {12,0,138},
				new int[] {13,0,139},
				new int[] {18,0,140},
				new int[] {23,0,231},
				new int[] {33,0,142},
			};
			t0[152] = new int[][] {
				new int[] {-1,1,183},
				new int[] {12,0,138},
				new int[] {13,0,139},
				new int[] {18,0,140},
				new int[] {22,0,141},
				new int[] {33,0,142},
			};
			t0[153] = new int[][] {
				new int[] {-1,3,153},
				new int[] {17,0,234},
			};
			t0[154] = new int[][] {
				new int[] {-1,1,265},
			};
			t0[155] = new int[][] {
				new int[] {-1,1,230},
				new int[] {33,0,153},
			};
			t0[156] = new int[][] {
				new int[] {-1,1,15},
				new int[] {5,0,5},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[157] = new int[][] {
				new int[] {-1,1,23},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[158] = new int[][] {
				new int[] {-1,1,39},
				new int[] {7,0,7},
			};
			t0[159] = new int[][] {
				new int[] {-1,1,71},
			};
			t0[160] = new int[][] {
				new int[] {-1,1,27},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[161] = new int[][] {
				new int[] {-1,1,43},
				new int[] {7,0,7},
			};
			t0[162] = new int[][] {
				new int[] {-1,1,75},
			};
			t0[163] = new int[][] {
				new int[] {-1,1,51},
				new int[] {7,0,7},
			};
			t0[164] = new int[][] {
				new int[] {-1,1,83},
			};
			t0[165] = new int[][] {
				new int[] {-1,1,99},
			};
			t0[166] = new int[][] {
				new int[] {-1,1,29},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[167] = new int[][] {
				new int[] {-1,1,45},
				new int[] {7,0,7},
			};
			t0[168] = new int[][] {
				new int[] {-1,1,77},
			};
			t0[169] = new int[][] {
				new int[] {-1,1,53},
				new int[] {7,0,7},
			};
			t0[170] = new int[][] {
				new int[] {-1,1,85},
			};
			t0[171] = new int[][] {
				new int[] {-1,1,101},
			};
			t0[172] = new int[][] {
				new int[] {-1,1,57},
				new int[] {7,0,7},
			};
			t0[173] = new int[][] {
				new int[] {-1,1,89},
			};
			t0[174] = new int[][] {
				new int[] {-1,1,105},
			};
			t0[175] = new int[][] {
				new int[] {-1,1,113},
			};
			t0[176] = new int[][] {
				new int[] {-1,1,30},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[177] = new int[][] {
				new int[] {-1,1,46},
				new int[] {7,0,7},
			};
			t0[178] = new int[][] {
				new int[] {-1,1,78},
			};
			t0[179] = new int[][] {
				new int[] {-1,1,54},
				new int[] {7,0,7},
			};
			t0[180] = new int[][] {
				new int[] {-1,1,86},
			};
			t0[181] = new int[][] {
				new int[] {-1,1,102},
			};
			t0[182] = new int[][] {
				new int[] {-1,1,58},
				new int[] {7,0,7},
			};
			t0[183] = new int[][] {
				new int[] {-1,1,90},
			};
			t0[184] = new int[][] {
				new int[] {-1,1,106},
			};
			t0[185] = new int[][] {
				new int[] {-1,1,114},
			};
			t0[186] = new int[][] {
				new int[] {-1,1,60},
				new int[] {7,0,7},
			};
			t0[187] = new int[][] {
				new int[] {-1,1,92},
			};
			t0[188] = new int[][] {
				new int[] {-1,1,108},
			};
			t0[189] = new int[][] {
				new int[] {-1,1,116},
			};
			t0[190] = new int[][] {
				new int[] {-1,1,120},
			};
			// State 191 pairs key 24 with 257 and key 25 with 258. State 192 pairs key 15 with
			// 260. State 260's keyed rows, keys 34, 35 and 36, are a subset of the seven-key block
			// at state 62 and map to the same 118, 119 and 120.
			t0[191] = new int[][] {
				new int[] {-1,3,191},
				new int[] {24,0,257},
				new int[] {25,0,258},
			};
			t0[192] = new int[][] {
				new int[] {-1,1,160},
				new int[] {15,0,260},
			};
			t0[193] = new int[][] {
				new int[] {-1,3,193},
				new int[] {21,0,261},
			};
			t0[194] = new int[][] {
				new int[] {-1,1,133},
			};
			t0[195] = new int[][] {
				new int[] {-1,1,156},
				new int[] {18,0,115},
				new int[] {20,0,116},
				new int[] {33,0,117},
				new int[] {34,0,118},
				new int[] {35,0,119},
				new int[] {36,0,120},
				new int[] {37,0,121},
			};
			t0[196] = new int[][] {
				new int[] {-1,1,249},
			};
			t0[197] = new int[][] {
				new int[] {-1,1,154},
				new int[] {28,0,195},
			};
			t0[198] = new int[][] {
				new int[] {-1,1,172},
			};
			t0[199] = new int[][] {
				new int[] {-1,1,171},
			};
			t0[200] = new int[][] {
				new int[] {-1,1,170},
			};
			t0[201] = new int[][] {
				new int[] {-1,1,159},
			};
			t0[202] = new int[][] {
				new int[] {-1,1,252},
			};
			t0[203] = new int[][] {
				new int[] {-1,1,147},
				new int[] {31,0,131},
			};
			t0[204] = new int[][] {
				new int[] {-1,1,149},
			};
			t0[205] = new int[][] {
				new int[] {-1,1,144},
			};
			t0[206] = new int[][] {
				new int[] {-1,3,206},
				new int[] {23,0,265},
				new int[] {29,0,130},
			};
			t0[207] = new int[][] {
				new int[] {-1,1,145},
			};
			t0[208] = new int[][] {
				new int[] {-1,1,248},
			};
			t0[209] = new int[][] {
				new int[] {-1,1,139},
			};
			t0[210] = new int[][] {
				new int[] {-1,1,156},
				new int[] {18,0,115},
				new int[] {20,0,116},
				new int[] {33,0,117},
				new int[] {34,0,118},
				new int[] {35,0,119},
				new int[] {36,0,120},
				new int[] {37,0,121},
			};
			t0[211] = new int[][] {
				new int[] {-1,3,211},
				new int[] {16,0,267},
			};
			t0[212] = new int[][] {
				new int[] {-1,3,212},
				new int[] {16,0,268},
				new int[] {30,0,210},
			};
			t0[213] = new int[][] {
				new int[] {-1,1,228},
			};
			t0[214] = new int[][] {
				new int[] {-1,1,229},
			};
			t0[215] = new int[][] {
				new int[] {-1,3,215},
				new int[] {19,0,270},
			};
			// State 216 has seven keyed rows: 10, 11, 12, 13, 18, 23 and 33 lead to 271, 272, 138,
			// 139, 273, 274 and 275. States 278, 328 and 344 share keys 10, 11, 12, 13, 18 and 33
			// with the same targets but differ in the remaining row. State 278 sends key 23 to
			// 315, 328 sends key 21 to 341, and 344 sends key 21 to 352. State 348 has only the
			// six shared rows.
			t0[216] = new int[][] {
				new int[] {-1,3,216},
				new int[] {10,0,271},
				new int[] {11,0,272},
				new int[] {12,0,138},
				new int[] {13,0,139},
				new int[] {18,0,273},
				new int[] {23,0,274},
				new int[] {33,0,275},
			};
			t0[217] = new int[][] {
				new int[] {-1,3,217},
				new int[] {23,0,279},
			};
			t0[218] = new int[][] {
				new int[] {-1,1,223},
			};
			t0[219] = new int[][] {
				new int[] {-1,1,176},
			};
			t0[220] = new int[][] {
				new int[] {-1,1,183},
				new int[] {12,0,138},
				new int[] {13,0,139},
				new int[] {18,0,140},
				new int[] {22,0,141},
				new int[] {33,0,142},
			};
			t0[221] = new int[][] {
				new int[] {-1,1,257},
			};
			t0[222] = new int[][] {
				new int[] {-1,1,181},
				new int[] {28,0,220},
			};
			t0[223] = new int[][] {
				new int[] {-1,3,223},
				new int[] {31,0,216},
			};
			t0[224] = new int[][] {
				new int[] {-1,1,188},
			};
			t0[225] = new int[][] {
				new int[] {-1,1,186},
				new int[] {12,0,138},
				new int[] {13,0,139},
				new int[] {18,0,140},
				new int[] {22,0,223},
				new int[] {33,0,142},
			};
			t0[226] = new int[][] {
				new int[] {-1,1,220},
				new int[] {24,0,198},
				new int[] {26,0,199},
				new int[] {27,0,200},
			};
			t0[227] = new int[][] {
				new int[] {-1,3,227},
				new int[] {33,0,284},
			};
			t0[228] = new int[][] {
				new int[] {-1,1,221},
				new int[] {24,0,198},
				new int[] {26,0,199},
				new int[] {27,0,200},
			};
			t0[229] = new int[][] {
				new int[] {-1,1,189},
			};
			t0[230] = new int[][] {
				new int[] {-1,1,256},
			};
			t0[231] = new int[][] {
				new int[] {-1,1,178},
			};
			t0[232] = new int[][] {
				new int[] {-1,3,232},
				new int[] {12,0,138},
				new int[] {13,0,139},
				new int[] {18,0,140},
				new int[] {23,0,286},
				new int[] {33,0,142},
			};
			t0[233] = new int[][] {
				new int[] {-1,3,233},
				new int[] {16,0,287},
			};
			// States 234 and 320 hold identical rows: a {-1,1,235} row plus keys 12, 13, 18, 22
			// and 33, with 22 leading to 288. The goto rows treat the two states alike as well:
			// row 41 pairs both with 289, and row 58 pairs both with 292.
			t0[234] = new int[][] {
				new int[] {-1,1,235},
				new int[] {12,0,138},
				new int[] {13,0,139},
				new int[] {18,0,140},
				new int[] {22,0,288},
				new int[] {33,0,142},
			};
			t0[235] = new int[][] {
				new int[] {-1,1,266},
			};
			t0[236] = new int[][] {
				new int[] {-1,1,31},
				new int[] {6,0,6},
				new int[] {7,0,7},
			};
			t0[237] = new int[][] {
				new int[] {-1,1,47},
				new int[] {7,0,7},
			};
			t0[238] = new int[][] {
				new int[] {-1,1,79},
			};
			t0[239] = new int[][] {
				new int[] {-1,1,55},
				new int[] {7,0,7},
			};
			t0[240] = new int[][] {
				new int[] {-1,1,87},
			};
			t0[241] = new int[][] {
				new int[] {-1,1,103},
			};
			t0[242] = new int[][] {
				new int[] {-1,1,59},
				new int[] {7,0,7},
			};
			t0[243] = new int[][] {
				new int[] {-1,1,91},
			};
			t0[244] = new int[][] {
				new int[] {-1,1,107},
			};
			t0[245] = new int[][] {
				new int[] {-1,1,115},
			};
			t0[246] = new int[][] {
				new int[] {-1,1,61},
				new int[] {7,0,7},
			};
			t0[247] = new int[][] {
				new int[] {-1,1,93},
			};
			t0[248] = new int[][] {
				new int[] {-1,1,109},
			};
			t0[249] = new int[][] {
				new int[] {-1,1,117},
			};
			t0[250] = new int[][] {
				new int[] {-1,1,121},
			};
			t0[251] = new int[][] {
				new int[] {-1,1,62},
				new int[] {7,0,7},
			};
			t0[252] = new int[][] {
				new int[] {-1,1,94},
			};
			t0[253] = new int[][] {
				new int[] {-1,1,110},
			};
			t0[254] = new int[][] {
				new int[] {-1,1,118},
			};
			t0[255] = new int[][] {
				new int[] {-1,1,122},
			};
			t0[256] = new int[][] {
				new int[] {-1,1,124},
			};
			t0[257] = new int[][] {
				new int[] {-1,1,173},
			};
			t0[258] = new int[][] {
				new int[] {-1,1,174},
			};
			t0[259] = new int[][] {
				new int[] {-1,3,259},
				new int[] {18,0,115},
				new int[] {20,0,116},
				new int[] {33,0,117},
				new int[] {34,0,118},
				new int[] {35,0,119},
				new int[] {36,0,120},
				new int[] {37,0,121},
			};
			t0[260] = new int[][] {
				new int[] {-1,3,260},
				new int[] {34,0,118},
				new int[] {35,0,119},
				new int[] {36,0,120},
			};
			t0[261] = new int[][] {
				new int[] {-1,1,164},
			};
			t0[262] = new int[][] {
				new int[] {-1,1,155},
			};
			t0[263] = new int[][] {
				new int[] {-1,1,250},
			};
			t0[264] = new int[][] {
				new int[] {-1,1,148},
			};
			t0[265] = new int[][] {
				new int[] {-1,1,146},
			};
			t0[266] = new int[][] {
				new int[] {-1,1,152},
			};
			t0[267] = new int[][] {
				new int[] {-1,1,141},
			};
			t0[268] = new int[][] {
				new int[] {-1,1,140},
			};
			t0[269] = new int[][] {
				new int[] {-1,3,269},
				new int[] {16,0,302},
			};
			t0[270] = new int[][] {
				new int[] {-1,3,270},
				new int[] {32,0,303},
			};
			t0[271] = new int[][] {
				new int[] {-1,3,271},
				new int[] {33,0,304},
			};
			t0[272] = new int[][] {
				new int[] {-1,1,201},
			};
			// State 273 pairs keys 10, 12, 13, 19 and 33 with 306, 138, 139, 307 and 308. State
			// 332 carries the same rows minus key 19.
			t0[273] = new int[][] {
				new int[] {-1,3,273},
				new int[] {10,0,306},
				new int[] {12,0,138},
				new int[] {13,0,139},
				new int[] {19,0,307},
				new int[] {33,0,308},
			};
			t0[274] = new int[][] {
				new int[] {-1,1,191},
			};
			t0[275] = new int[][] {
				new int[] {-1,1,197},
				new int[] {14,0,312},
			};
			t0[276] = new int[][] {
				new int[] {-1,1,259},
			};
			t0[277] = new int[][] {
				new int[] {-1,3,277},
				new int[] {33,0,314},
			};
			t0[278] = new int[][] {
				new int[] {-1,3,278},
				new int[] {10,0,271},
				new int[] {11,0,272},
				new int[] {12,0,138},
				new int[] {13,0,139},
				new int[] {18,0,273},
				new int[] {23,0,315},
				new int[] {33,0,275},
			};
			t0[279] = new int[][] {
				new int[] {-1,1,218},
			};
			t0[280] = new int[][] {
				new int[] {-1,1,182},
			};
			t0[281] = new int[][] {
				new int[] {-1,1,258},
			};
			t0[282] = new int[][] {
				new int[] {-1,1,190},
			};
			t0[283] = new int[][] {
				new int[] {-1,1,224},
			};
			t0[284] = new int[][] {
				new int[] {-1,1,222},
				new int[] {24,0,198},
				new int[] {26,0,199},
				new int[] {27,0,200},
			};
			t0[285] = new int[][] {
				new int[] {-1,1,225},
			};
			t0[286] = new int[][] {
				new int[] {-1,1,179},
			};
			t0[287] = new int[][] {
				new int[] {-1,1,177},
			};
			t0[288] = new int[][] {
				new int[] {-1,3,288},
				new int[] {33,0,217},
			};
			// States 289, 292 and 318 share keys 12, 13, 18 and 33, which lead to 138, 139, 140
			// and 142. They differ only in their -1 rows, which carry 236, 237 and 238. Unlike
			// states 234 and 320, they have no key 22.
			t0[289] = new int[][] {
				new int[] {-1,1,236},
				new int[] {12,0,138},
				new int[] {13,0,139},
				new int[] {18,0,140},
				new int[] {33,0,142},
			};
			t0[290] = new int[][] {
				new int[] {-1,3,290},
				new int[] {16,0,319},
			};
			t0[291] = new int[][] {
				new int[] {-1,1,232},
				new int[] {28,0,320},
			};
			t0[292] = new int[][] {
				new int[] {-1,1,237},
				new int[] {12,0,138},
				new int[] {13,0,139},
				new int[] {18,0,140},
				new int[] {33,0,142},
			};
			t0[293] = new int[][] {
				new int[] {-1,1,63},
				new int[] {7,0,7},
			};
			t0[294] = new int[][] {
				new int[] {-1,1,95},
			};
			t0[295] = new int[][] {
				new int[] {-1,1,111},
			};
			t0[296] = new int[][] {
				new int[] {-1,1,119},
			};
			t0[297] = new int[][] {
				new int[] {-1,1,123},
			};
			t0[298] = new int[][] {
				new int[] {-1,1,125},
			};
			t0[299] = new int[][] {
				new int[] {-1,1,126},
			};
			t0[300] = new int[][] {
				new int[] {-1,3,300},
				new int[] {19,0,324},
			};
			t0[301] = new int[][] {
				new int[] {-1,3,301},
				new int[] {19,0,325},
			};
			t0[302] = new int[][] {
				new int[] {-1,1,142},
			};
			t0[303] = new int[][] {
				new int[] {-1,1,227},
			};
			t0[304] = new int[][] {
				new int[] {-1,1,212},
				new int[] {14,0,326},
			};
			t0[305] = new int[][] {
				new int[] {-1,3,305},
				new int[] {20,0,328},
			};
			t0[306] = new int[][] {
				new int[] {-1,3,306},
				new int[] {33,0,304},
			};
			t0[307] = new int[][] {
				new int[] {-1,1,195},
			};
			t0[308] = new int[][] {
				new int[] {-1,1,206},
				new int[] {14,0,312},
			};
			t0[309] = new int[][] {
				new int[] {-1,3,309},
				new int[] {19,0,331},
			};
			t0[310] = new int[][] {
				new int[] {-1,1,202},
				new int[] {29,0,332},
			};
			t0[311] = new int[][] {
				new int[] {-1,3,311},
				new int[] {33,0,335},
			};
			t0[312] = new int[][] {
				new int[] {-1,3,312},
				new int[] {33,0,336},
			};
			t0[313] = new int[][] {
				new int[] {-1,1,199},
			};
			t0[314] = new int[][] {
				new int[] {-1,1,198},
				new int[] {14,0,312},
			};
			t0[315] = new int[][] {
				new int[] {-1,1,192},
			};
			t0[316] = new int[][] {
				new int[] {-1,1,260},
			};
			t0[317] = new int[][] {
				new int[] {-1,1,226},
			};
			t0[318] = new int[][] {
				new int[] {-1,1,238},
				new int[] {12,0,138},
				new int[] {13,0,139},
				new int[] {18,0,140},
				new int[] {33,0,142},
			};
			t0[319] = new int[][] {
				new int[] {-1,1,231},
			};
			t0[320] = new int[][] {
				new int[] {-1,1,235},
				new int[] {12,0,138},
				new int[] {13,0,139},
				new int[] {18,0,140},
				new int[] {22,0,288},
				new int[] {33,0,142},
			};
			t0[321] = new int[][] {
				new int[] {-1,1,267},
			};
			t0[322] = new int[][] {
				new int[] {-1,1,233},
				new int[] {28,0,320},
			};
			t0[323] = new int[][] {
				new int[] {-1,1,127},
			};
			t0[324] = new int[][] {
				new int[] {-1,1,168},
			};
			t0[325] = new int[][] {
				new int[] {-1,1,169},
			};
			t0[326] = new int[][] {
				new int[] {-1,3,326},
				new int[] {33,0,340},
			};
			t0[327] = new int[][] {
				new int[] {-1,1,213},
			};
			t0[328] = new int[][] {
				new int[] {-1,3,328},
				new int[] {10,0,271},
				new int[] {11,0,272},
				new int[] {12,0,138},
				new int[] {13,0,139},
				new int[] {18,0,273},
				new int[] {21,0,341},
				new int[] {33,0,275},
			};
			t0[329] = new int[][] {
				new int[] {-1,3,329},
				new int[] {20,0,344},
			};
			t0[330] = new int[][] {
				new int[] {-1,1,208},
			};
			t0[331] = new int[][] {
				new int[] {-1,1,196},
			};
			t0[332] = new int[][] {
				new int[] {-1,3,332},
				new int[] {10,0,306},
				new int[] {12,0,138},
				new int[] {13,0,139},
				new int[] {33,0,308},
			};
			t0[333] = new int[][] {
				new int[] {-1,1,261},
			};
			t0[334] = new int[][] {
				new int[] {-1,1,203},
				new int[] {29,0,332},
			};
			t0[335] = new int[][] {
				new int[] {-1,1,207},
				new int[] {14,0,312},
			};
			t0[336] = new int[][] {
				new int[] {-1,1,211},
			};
			t0[337] = new int[][] {
				new int[] {-1,1,200},
			};
			t0[338] = new int[][] {
				new int[] {-1,1,234},
			};
			t0[339] = new int[][] {
				new int[] {-1,1,268},
			};
			t0[340] = new int[][] {
				new int[] {-1,1,214},
			};
			t0[341] = new int[][] {
				new int[] {-1,1,193},
			};
			t0[342] = new int[][] {
				new int[] {-1,1,215},
				new int[] {29,0,348},
			};
			t0[343] = new int[][] {
				new int[] {-1,3,343},
				new int[] {21,0,351},
			};
			t0[344] = new int[][] {
				new int[] {-1,3,344},
				new int[] {10,0,271},
				new int[] {11,0,272},
				new int[] {12,0,138},
				new int[] {13,0,139},
				new int[] {18,0,273},
				new int[] {21,0,352},
				new int[] {33,0,275},
			};
			t0[345] = new int[][] {
				new int[] {-1,1,210},
			};
			t0[346] = new int[][] {
				new int[] {-1,1,262},
			};
			t0[347] = new int[][] {
				new int[] {-1,1,209},
			};
			t0[348] = new int[][] {
				new int[] {-1,3,348},
				new int[] {10,0,271},
				new int[] {11,0,272},
				new int[] {12,0,138},
				new int[] {13,0,139},
				new int[] {18,0,273},
				new int[] {33,0,275},
			};
			t0[349] = new int[][] {
				new int[] {-1,1,263},
			};
			t0[350] = new int[][] {
				new int[] {-1,1,216},
				new int[] {29,0,348},
			};
			t0[351] = new int[][] {
				new int[] {-1,1,194},
			};
			t0[352] = new int[][] {
				new int[] {-1,1,204},
			};
			t0[353] = new int[][] {
				new int[] {-1,3,353},
				new int[] {21,0,356},
			};
			t0[354] = new int[][] {
				new int[] {-1,1,217},
			};
			t0[355] = new int[][] {
				new int[] {-1,1,264},
			};
			t0[356] = new int[][] {
				new int[] {-1,1,205},
			};
			// Stored only once all 357 slots hold their rows, so outside this constructor the
			// field holds the complete table.
			actionTable = t0;

			// There are 65 goto rows. Unlike actionTable, whose slots are indexed by state, these
			// are indexed by a separate number in 0..64, while the keys and values inside the
			// pairs fall in the state range. Row 3, for instance, holds {-1,56} and {57,112}: 57
			// is paired with 112, and 56 sits in the -1 pair.
			int[][][] t1 = new int[65][][];
			// Rows 0, 1 and 2 hold nothing but a -1 pair, giving 8, 9 and 17 respectively.
			t1[0] = new int[][] {
				new int[] {-1,8},
			};
			t1[1] = new int[][] {
				new int[] {-1,9},
			};
			t1[2] = new int[][] {
				new int[] {-1,17},
			};
			t1[3] = new int[][] {
				new int[] {-1,56},
				new int[] {57,112},
			};
			t1[4] = new int[][] {
				new int[] {-1,10},
				new int[] {9,33},
			};
			t1[5] = new int[][] {
				new int[] {-1,21},
				new int[] {22,63},
			};
			t1[6] = new int[][] {
				new int[] {-1,11},
				new int[] {9,34},
				new int[] {10,39},
				new int[] {33,75},
			};
			t1[7] = new int[][] {
				new int[] {-1,19},
				new int[] {28,69},
			};
			t1[8] = new int[][] {
				new int[] {-1,59},
				new int[] {60,114},
			};
			t1[9] = new int[][] {
				new int[] {-1,12},
				new int[] {9,35},
				new int[] {10,40},
				new int[] {11,44},
				new int[] {33,76},
				new int[] {34,80},
				new int[] {39,90},
				new int[] {75,156},
			};
			t1[10] = new int[][] {
				new int[] {-1,25},
				new int[] {27,67},
			};
			t1[11] = new int[][] {
				new int[] {-1,26},
			};
			// Two different keys, 134 and 206, both pair with 208, alongside 132 in the -1 pair,
			// so a row may repeat a value under several keys.
			t1[12] = new int[][] {
				new int[] {-1,132},
				new int[] {134,208},
				new int[] {206,208},
			};
			t1[13] = new int[][] {
				new int[] {-1,133},
				new int[] {203,264},
			};
			t1[14] = new int[][] {
				new int[] {-1,13},
				new int[] {9,36},
				new int[] {10,41},
				new int[] {11,45},
				new int[] {12,48},
				new int[] {33,77},
				new int[] {34,81},
				new int[] {35,84},
				new int[] {39,91},
				new int[] {40,94},
				new int[] {44,100},
				new int[] {75,157},
				new int[] {76,160},
				new int[] {80,166},
				new int[] {90,176},
				new int[] {156,236},
			};
			t1[15] = new int[][] {
				new int[] {-1,211},
				new int[] {212,269},
			};
			t1[16] = new int[][] {
				new int[] {-1,122},
				new int[] {65,135},
				new int[] {116,193},
				new int[] {136,212},
				new int[] {210,266},
			};
			t1[17] = new int[][] {
				new int[] {-1,196},
				new int[] {197,263},
			};
			t1[18] = new int[][] {
				new int[] {-1,123},
				new int[] {195,262},
			};
			t1[19] = new int[][] {
				new int[] {-1,124},
				new int[] {128,202},
			};
			t1[20] = new int[][] {
				new int[] {-1,125},
				new int[] {115,191},
				new int[] {259,300},
			};
			t1[21] = new int[][] {
				new int[] {-1,126},
				new int[] {115,192},
				new int[] {260,301},
			};
			t1[22] = new int[][] {
				new int[] {-1,127},
			};
			t1[23] = new int[][] {
				new int[] {-1,201},
				new int[] {142,218},
				new int[] {226,283},
				new int[] {228,285},
				new int[] {284,317},
			};
			t1[24] = new int[][] {
				new int[] {-1,259},
			};
			// Every key and value in this row belongs to the runs described at states 9 and 33.
			// State 9 pairs with 37, state 10 with 42 and state 236 with 293, and the -1 pair
			// gives 14. State 37, for example, holds key 7 only.
			t1[25] = new int[][] {
				new int[] {-1,14},
				new int[] {9,37},
				new int[] {10,42},
				new int[] {11,46},
				new int[] {12,49},
				new int[] {13,51},
				new int[] {33,78},
				new int[] {34,82},
				new int[] {35,85},
				new int[] {36,87},
				new int[] {39,92},
				new int[] {40,95},
				new int[] {41,97},
				new int[] {44,101},
				new int[] {45,103},
				new int[] {48,106},
				new int[] {75,158},
				new int[] {76,161},
				new int[] {77,163},
				new int[] {80,167},
				new int[] {81,169},
				new int[] {84,172},
				new int[] {90,177},
				new int[] {91,179},
				new int[] {94,182},
				new int[] {100,186},
				new int[] {156,237},
				new int[] {157,239},
				new int[] {160,242},
				new int[] {166,246},
				new int[] {176,251},
				new int[] {236,293},
			};
			t1[26] = new int[][] {
				new int[] {-1,30},
				new int[] {31,73},
			};
			t1[27] = new int[][] {
				new int[] {-1,72},
			};
			t1[28] = new int[][] {
				new int[] {-1,143},
				new int[] {152,233},
			};
			t1[29] = new int[][] {
				new int[] {-1,221},
				new int[] {222,281},
			};
			t1[30] = new int[][] {
				new int[] {-1,144},
				new int[] {220,280},
			};
			t1[31] = new int[][] {
				new int[] {-1,145},
				new int[] {146,224},
				new int[] {150,229},
				new int[] {225,282},
			};
			t1[32] = new int[][] {
				new int[] {-1,342},
				new int[] {216,276},
				new int[] {278,316},
				new int[] {348,354},
			};
			t1[33] = new int[][] {
				new int[] {-1,309},
			};
			t1[34] = new int[][] {
				new int[] {-1,310},
				new int[] {332,345},
			};
			t1[35] = new int[][] {
				new int[] {-1,333},
				new int[] {334,346},
			};
			t1[36] = new int[][] {
				new int[] {-1,313},
				new int[] {308,330},
				new int[] {314,337},
				new int[] {335,347},
			};
			t1[37] = new int[][] {
				new int[] {-1,305},
				new int[] {306,329},
			};
			t1[38] = new int[][] {
				new int[] {-1,327},
			};
			t1[39] = new int[][] {
				new int[] {-1,343},
				new int[] {344,353},
			};
			t1[40] = new int[][] {
				new int[] {-1,349},
				new int[] {350,355},
			};
			t1[41] = new int[][] {
				new int[] {-1,146},
				new int[] {234,289},
				new int[] {320,289},
			};
			// Five keys, 150, 225, 232, 292 and 318, all pair with 230, and 147 sits in the -1
			// pair. State 230 holds only {-1,1,256}.
			t1[42] = new int[][] {
				new int[] {-1,147},
				new int[] {150,230},
				new int[] {225,230},
				new int[] {232,230},
				new int[] {292,230},
				new int[] {318,230},
			};
			t1[43] = new int[][] {
				new int[] {-1,148},
			};
			// Eight keyed pairs yield just three values besides the -1 pair's 149. Key 148 gives
			// 227, keys 273 and 332 give 311, and keys 216, 278, 328, 344 and 348 give 277.
			t1[44] = new int[][] {
				new int[] {-1,149},
				new int[] {148,227},
				new int[] {216,277},
				new int[] {273,311},
				new int[] {278,277},
				new int[] {328,277},
				new int[] {332,311},
				new int[] {344,277},
				new int[] {348,277},
			};
			// This is the longest goto row, with 63 keyed pairs in ascending key order. Each value
			// it holds, and the 15 in its -1 pair, names a state whose only action row is its -1
			// row. Key 14, for example, yields 53, and state 53 holds just {-1,1,96}.
			t1[45] = new int[][] {
				new int[] {-1,15},
				new int[] {9,38},
				new int[] {10,43},
				new int[] {11,47},
				new int[] {12,50},
				new int[] {13,52},
				new int[] {14,53},
				new int[] {33,79},
				new int[] {34,83},
				new int[] {35,86},
				new int[] {36,88},
				new int[] {37,89},
				new int[] {39,93},
				new int[] {40,96},
				new int[] {41,98},
				new int[] {42,99},
				new int[] {44,102},
				new int[] {45,104},
				new int[] {46,105},
				new int[] {48,107},
				new int[] {49,108},
				new int[] {51,109},
				new int[] {75,159},
				new int[] {76,162},
				new int[] {77,164},
				new int[] {78,165},
				new int[] {80,168},
				new int[] {81,170},
				new int[] {82,171},
				new int[] {84,173},
				new int[] {85,174},
				new int[] {87,175},
				new int[] {90,178},
				new int[] {91,180},
				new int[] {92,181},
				new int[] {94,183},
				new int[] {95,184},
				new int[] {97,185},
				new int[] {100,187},
				new int[] {101,188},
				new int[] {103,189},
				new int[] {106,190},
				new int[] {156,238},
				new int[] {157,240},
				new int[] {158,241},
				new int[] {160,243},
				new int[] {161,244},
				new int[] {163,245},
				new int[] {166,247},
				new int[] {167,248},
				new int[] {169,249},
				new int[] {172,250},
				new int[] {176,252},
				new int[] {177,253},
				new int[] {179,254},
				new int[] {182,255},
				new int[] {186,256},
				new int[] {236,294},
				new int[] {237,295},
				new int[] {239,296},
				new int[] {242,297},
				new int[] {246,298},
				new int[] {251,299},
				new int[] {293,323},
			};
			t1[46] = new int[][] {
				new int[] {-1,154},
				new int[] {155,235},
			};
			t1[47] = new int[][] {
				new int[] {-1,290},
			};
			t1[48] = new int[][] {
				new int[] {-1,321},
				new int[] {322,339},
			};
			t1[49] = new int[][] {
				new int[] {-1,291},
				new int[] {320,338},
			};
			t1[50] = new int[][] {
				new int[] {-1,57},
			};
			t1[51] = new int[][] {
				new int[] {-1,22},
			};
			t1[52] = new int[][] {
				new int[] {-1,60},
			};
			t1[53] = new int[][] {
				new int[] {-1,27},
			};
			t1[54] = new int[][] {
				new int[] {-1,134},
				new int[] {133,206},
			};
			t1[55] = new int[][] {
				new int[] {-1,197},
			};
			t1[56] = new int[][] {
				new int[] {-1,128},
			};
			t1[57] = new int[][] {
				new int[] {-1,31},
			};
			// Keys 234 and 320 again share a value, 292, matching row 41, where both share 289.
			// The other keys pair 146 with 225, 151 with 232 and 289 with 318, and 150 sits in the
			// -1 pair.
			t1[58] = new int[][] {
				new int[] {-1,150},
				new int[] {146,225},
				new int[] {151,232},
				new int[] {234,292},
				new int[] {289,318},
				new int[] {320,292},
			};
			t1[59] = new int[][] {
				new int[] {-1,222},
			};
			t1[60] = new int[][] {
				new int[] {-1,278},
			};
			t1[61] = new int[][] {
				new int[] {-1,334},
			};
			t1[62] = new int[][] {
				new int[] {-1,350},
			};
			t1[63] = new int[][] {
				new int[] {-1,155},
			};
			t1[64] = new int[][] {
				new int[] {-1,322},
			};
			// Like actionTable, assigned after its last row is filled, so from here on both table
			// fields hold their complete arrays.
			gotoTable = t1;

			// There are 68 messages, indexed 0 to 67. Quoted items are spelled as written, such as
			// 'Tokens' or ';', while unquoted items such as id, char or EOF are given by name. In
			// a worked lookup, errors[4] is 3, so state 4 reports "expecting: '{', id".
			errorMessages = new string[] {
				/* 0 */ "expecting: 'Package', 'States', 'Helpers', 'Tokens', 'Ignored', 'Productions', 'Abstract', EOF",
				/* 1 */ "expecting: pkg id",
				/* 2 */ "expecting: id",
				/* 3 */ "expecting: '{', id",
				/* 4 */ "expecting: 'Tokens'",
				/* 5 */ "expecting: 'Syntax'",
				/* 6 */ "expecting: EOF",
				/* 7 */ "expecting: 'States', 'Helpers', 'Tokens', 'Ignored', 'Productions', 'Abstract', EOF",
				/* 8 */ "expecting: 'States', 'Tokens', 'Ignored', 'Productions', 'Abstract', EOF",
				/* 9 */ "expecting: 'Tokens', 'Ignored', 'Productions', 'Abstract', EOF",
				/* 10 */ "expecting: 'Ignored', 'Productions', 'Abstract', EOF",
				/* 11 */ "expecting: 'Productions', 'Abstract', EOF",
				/* 12 */ "expecting: 'Abstract', EOF",
				/* 13 */ "expecting: '.', ';'",
				/* 14 */ "expecting: ';', ','",
				/* 15 */ "expecting: ';'",
				/* 16 */ "expecting: '='",
				/* 17 */ "expecting: 'States', 'Tokens', 'Ignored', 'Productions', 'Abstract', id, EOF",
				/* 18 */ "expecting: 'Ignored', 'Productions', 'Abstract', '{', id, EOF",
				/* 19 */ "expecting: ';', id",
				/* 20 */ "expecting: '=', '{'",
				/* 21 */ "expecting: 'Abstract', id, EOF",
				/* 22 */ "expecting: 'Tree'",
				/* 23 */ "expecting: ';', '[', '(', '|', id, char, dec char, hex char, string",
				/* 24 */ "expecting: '}', ',', '->'",
				/* 25 */ "expecting: ';', '[', '(', '|', '/', id, char, dec char, hex char, string",
				/* 26 */ "expecting: 'T', 'P', ';', '[', '{', '|', id",
				/* 27 */ "expecting: '->'",
				/* 28 */ "expecting: '[', '(', id, char, dec char, hex char, string",
				/* 29 */ "expecting: '[', '(', ')', '|', id, char, dec char, hex char, string",
				/* 30 */ "expecting: ';', '[', ']', '(', ')', '+', '-', '?', '*', '|', '/', id, char, dec char, hex char, string",
				/* 31 */ "expecting: '..', ';', '[', ']', '(', ')', '+', '-', '?', '*', '|', '/', id, char, dec char, hex char, string",
				/* 32 */ "expecting: ';', ')', '|', '/'",
				/* 33 */ "expecting: ';', '[', '(', ')', '|', '/', id, char, dec char, hex char, string",
				/* 34 */ "expecting: ';', '[', '(', ')', '+', '?', '*', '|', '/', id, char, dec char, hex char, string",
				/* 35 */ "expecting: ';', '[', ']', '(', ')', '+', '?', '*', '|', '/', id, char, dec char, hex char, string",
				/* 36 */ "expecting: '}', ','",
				/* 37 */ "expecting: ';', '/'",
				/* 38 */ "expecting: '.'",
				/* 39 */ "expecting: '->', id",
				/* 40 */ "expecting: 'T', 'P', ';', '[', '{', '}', '+', '?', '*', '|', id",
				/* 41 */ "expecting: ';', '|'",
				/* 42 */ "expecting: 'T', 'P', ';', '[', '{', '}', '|', id",
				/* 43 */ "expecting: 'T', 'P', id",
				/* 44 */ "expecting: 'T', 'P', '[', '}', id",
				/* 45 */ "expecting: id, EOF",
				/* 46 */ "expecting: '+', '-'",
				/* 47 */ "expecting: '..', '+', '-'",
				/* 48 */ "expecting: ')'",
				/* 49 */ "expecting: 'T', 'P', ';', '[', '(', ')', '{', '}', '|', '/', id, char, dec char, hex char, string",
				/* 50 */ "expecting: ']'",
				/* 51 */ "expecting: 'New', 'Null', 'T', 'P', '[', '}', id",
				/* 52 */ "expecting: '}'",
				/* 53 */ "expecting: char, dec char, hex char",
				/* 54 */ "expecting: ':'",
				/* 55 */ "expecting: 'New', 'Null', 'T', 'P', '[', ')', '}', ',', id",
				/* 56 */ "expecting: 'New', 'T', 'P', ']', id",
				/* 57 */ "expecting: 'New', 'Null', 'T', 'P', '.', '[', ')', '}', ',', id",
				/* 58 */ "expecting: 'T', 'P', ';', '[', '|', id",
				/* 59 */ "expecting: '.', '('",
				/* 60 */ "expecting: '('",
				/* 61 */ "expecting: '.', ']', ','",
				/* 62 */ "expecting: ']', ','",
				/* 63 */ "expecting: 'New', 'Null', 'T', 'P', '[', ')', id",
				/* 64 */ "expecting: 'New', 'T', 'P', id",
				/* 65 */ "expecting: 'New', 'Null', 'T', 'P', '[', ']', ')', '}', ',', id",
				/* 66 */ "expecting: ')', ','",
				/* 67 */ "expecting: 'New', 'Null', 'T', 'P', '[', id",
			};

			// Worked lookups: errors[0] is 0, selecting the list that begins with 'Package'.
			// errors[115] is 28, giving "expecting: '[', '(', id, char, dec char, hex char,
			// string", and errors[138] and errors[139] are both 38, giving "expecting: '.'". Many
			// states share one message; states 15 and 53 both map to 6. Each value must stay below
			// 68, the length of errorMessages.
			errors = new int[] {
				/* 0 */ 0,
				/* 1 */ 1,
				/* 2 */ 2,
				/* 3 */ 2,
				/* 4 */ 3,
				/* 5 */ 4,
				/* 6 */ 2,
				/* 7 */ 5,
				/* 8 */ 6,
				/* 9 */ 7,
				/* 10 */ 8,
				/* 11 */ 9,
				/* 12 */ 10,
				/* 13 */ 11,
				/* 14 */ 12,
				/* 15 */ 6,
				/* 16 */ 13,
				/* 17 */ 7,
				/* 18 */ 14,
				/* 19 */ 15,
				/* 20 */ 16,
				/* 21 */ 17,
				/* 22 */ 17,
				/* 23 */ 2,
				/* 24 */ 16,
				/* 25 */ 18,
				/* 26 */ 2,
				/* 27 */ 18,
				/* 28 */ 19,
				/* 29 */ 20,
				/* 30 */ 21,
				/* 31 */ 21,
				/* 32 */ 22,
				/* 33 */ 8,
				/* 34 */ 9,
				/* 35 */ 10,
				/* 36 */ 11,
				/* 37 */ 12,
				/* 38 */ 6,
				/* 39 */ 9,
				/* 40 */ 10,
				/* 41 */ 11,
				/* 42 */ 12,
				/* 43 */ 6,
				/* 44 */ 10,
				/* 45 */ 11,
				/* 46 */ 12,
				/* 47 */ 6,
				/* 48 */ 11,
				/* 49 */ 12,
				/* 50 */ 6,
				/* 51 */ 12,
				/* 52 */ 6,
				/* 53 */ 6,
				/* 54 */ 1,
				/* 55 */ 7,
				/* 56 */ 13,
				/* 57 */ 13,
				/* 58 */ 2,
				/* 59 */ 14,
				/* 60 */ 14,
				/* 61 */ 9,
				/* 62 */ 23,
				/* 63 */ 17,
				/* 64 */ 24,
				/* 65 */ 25,
				/* 66 */ 16,
				/* 67 */ 18,
				/* 68 */ 11,
				/* 69 */ 15,
				/* 70 */ 26,
				/* 71 */ 27,
				/* 72 */ 16,
				/* 73 */ 21,
				/* 74 */ 2,
				/* 75 */ 9,
				/* 76 */ 10,
				/* 77 */ 11,
				/* 78 */ 12,
				/* 79 */ 6,
				/* 80 */ 10,
				/* 81 */ 11,
				/* 82 */ 12,
				/* 83 */ 6,
				/* 84 */ 11,
				/* 85 */ 12,
				/* 86 */ 6,
				/* 87 */ 12,
				/* 88 */ 6,
				/* 89 */ 6,
				/* 90 */ 10,
				/* 91 */ 11,
				/* 92 */ 12,
				/* 93 */ 6,
				/* 94 */ 11,
				/* 95 */ 12,
				/* 96 */ 6,
				/* 97 */ 12,
				/* 98 */ 6,
				/* 99 */ 6,
				/* 100 */ 11,
				/* 101 */ 12,
				/* 102 */ 6,
				/* 103 */ 12,
				/* 104 */ 6,
				/* 105 */ 6,
				/* 106 */ 12,
				/* 107 */ 6,
				/* 108 */ 6,
				/* 109 */ 6,
				/* 110 */ 13,
				/* 111 */ 7,
				/* 112 */ 13,
				/* 113 */ 14,
				/* 114 */ 14,
				/* 115 */ 28,
				/* 116 */ 29,
				/* 117 */ 30,
				/* 118 */ 31,
				/* 119 */ 31,
				/* 120 */ 31,
				/* 121 */ 30,
				/* 122 */ 15,
				/* 123 */ 32,
				/* 124 */ 33,
				/* 125 */ 34,
				/* 126 */ 35,
				/* 127 */ 30,
				/* 128 */ 33,
				/* 129 */ 2,
				/* 130 */ 2,
				/* 131 */ 2,
				/* 132 */ 36,
				/* 133 */ 36,
				/* 134 */ 36,
				/* 135 */ 37,
				/* 136 */ 25,
				/* 137 */ 11,
				/* 138 */ 38,
				/* 139 */ 38,
				/* 140 */ 2,
				/* 141 */ 39,
				/* 142 */ 40,
				/* 143 */ 15,
				/* 144 */ 41,
				/* 145 */ 41,
				/* 146 */ 26,
				/* 147 */ 42,
				/* 148 */ 43,
				/* 149 */ 2,
				/* 150 */ 26,
				/* 151 */ 44,
				/* 152 */ 26,
				/* 153 */ 16,
				/* 154 */ 45,
				/* 155 */ 45,
				/* 156 */ 10,
				/* 157 */ 11,
				/* 158 */ 12,
				/* 159 */ 6,
				/* 160 */ 11,
				/* 161 */ 12,
				/* 162 */ 6,
				/* 163 */ 12,
				/* 164 */ 6,
				/* 165 */ 6,
				/* 166 */ 11,
				/* 167 */ 12,
				/* 168 */ 6,
				/* 169 */ 12,
				/* 170 */ 6,
				/* 171 */ 6,
				/* 172 */ 12,
				/* 173 */ 6,
				/* 174 */ 6,
				/* 175 */ 6,
				/* 176 */ 11,
				/* 177 */ 12,
				/* 178 */ 6,
				/* 179 */ 12,
				/* 180 */ 6,
				/* 181 */ 6,
				/* 182 */ 12,
				/* 183 */ 6,
				/* 184 */ 6,
				/* 185 */ 6,
				/* 186 */ 12,
				/* 187 */ 6,
				/* 188 */ 6,
				/* 189 */ 6,
				/* 190 */ 6,
				/* 191 */ 46,
				/* 192 */ 47,
				/* 193 */ 48,
				/* 194 */ 17,
				/* 195 */ 33,
				/* 196 */ 32,
				/* 197 */ 32,
				/* 198 */ 49,
				/* 199 */ 49,
				/* 200 */ 49,
				/* 201 */ 33,
				/* 202 */ 33,
				/* 203 */ 24,
				/* 204 */ 36,
				/* 205 */ 2,
				/* 206 */ 36,
				/* 207 */ 2,
				/* 208 */ 36,
				/* 209 */ 18,
				/* 210 */ 23,
				/* 211 */ 15,
				/* 212 */ 37,
				/* 213 */ 2,
				/* 214 */ 2,
				/* 215 */ 50,
				/* 216 */ 51,
				/* 217 */ 52,
				/* 218 */ 42,
				/* 219 */ 21,
				/* 220 */ 26,
				/* 221 */ 41,
				/* 222 */ 41,
				/* 223 */ 27,
				/* 224 */ 41,
				/* 225 */ 26,
				/* 226 */ 40,
				/* 227 */ 2,
				/* 228 */ 40,
				/* 229 */ 41,
				/* 230 */ 42,
				/* 231 */ 16,
				/* 232 */ 44,
				/* 233 */ 15,
				/* 234 */ 26,
				/* 235 */ 45,
				/* 236 */ 11,
				/* 237 */ 12,
				/* 238 */ 6,
				/* 239 */ 12,
				/* 240 */ 6,
				/* 241 */ 6,
				/* 242 */ 12,
				/* 243 */ 6,
				/* 244 */ 6,
				/* 245 */ 6,
				/* 246 */ 12,
				/* 247 */ 6,
				/* 248 */ 6,
				/* 249 */ 6,
				/* 250 */ 6,
				/* 251 */ 12,
				/* 252 */ 6,
				/* 253 */ 6,
				/* 254 */ 6,
				/* 255 */ 6,
				/* 256 */ 6,
				/* 257 */ 28,
				/* 258 */ 28,
				/* 259 */ 28,
				/* 260 */ 53,
				/* 261 */ 30,
				/* 262 */ 32,
				/* 263 */ 32,
				/* 264 */ 36,
				/* 265 */ 2,
				/* 266 */ 15,
				/* 267 */ 18,
				/* 268 */ 18,
				/* 269 */ 15,
				/* 270 */ 54,
				/* 271 */ 2,
				/* 272 */ 55,
				/* 273 */ 56,
				/* 274 */ 41,
				/* 275 */ 57,
				/* 276 */ 51,
				/* 277 */ 2,
				/* 278 */ 51,
				/* 279 */ 26,
				/* 280 */ 41,
				/* 281 */ 41,
				/* 282 */ 41,
				/* 283 */ 42,
				/* 284 */ 40,
				/* 285 */ 42,
				/* 286 */ 16,
				/* 287 */ 21,
				/* 288 */ 2,
				/* 289 */ 58,
				/* 290 */ 15,
				/* 291 */ 41,
				/* 292 */ 58,
				/* 293 */ 12,
				/* 294 */ 6,
				/* 295 */ 6,
				/* 296 */ 6,
				/* 297 */ 6,
				/* 298 */ 6,
				/* 299 */ 6,
				/* 300 */ 50,
				/* 301 */ 50,
				/* 302 */ 18,
				/* 303 */ 43,
				/* 304 */ 59,
				/* 305 */ 60,
				/* 306 */ 2,
				/* 307 */ 55,
				/* 308 */ 61,
				/* 309 */ 50,
				/* 310 */ 62,
				/* 311 */ 2,
				/* 312 */ 2,
				/* 313 */ 55,
				/* 314 */ 57,
				/* 315 */ 41,
				/* 316 */ 51,
				/* 317 */ 42,
				/* 318 */ 58,
				/* 319 */ 45,
				/* 320 */ 26,
				/* 321 */ 41,
				/* 322 */ 41,
				/* 323 */ 6,
				/* 324 */ 30,
				/* 325 */ 30,
				/* 326 */ 2,
				/* 327 */ 60,
				/* 328 */ 63,
				/* 329 */ 60,
				/* 330 */ 62,
				/* 331 */ 55,
				/* 332 */ 64,
				/* 333 */ 62,
				/* 334 */ 62,
				/* 335 */ 61,
				/* 336 */ 65,
				/* 337 */ 55,
				/* 338 */ 41,
				/* 339 */ 41,
				/* 340 */ 60,
				/* 341 */ 55,
				/* 342 */ 66,
				/* 343 */ 48,
				/* 344 */ 63,
				/* 345 */ 62,
				/* 346 */ 62,
				/* 347 */ 62,
				/* 348 */ 67,
				/* 349 */ 66,
				/* 350 */ 66,
				/* 351 */ 55,
				/* 352 */ 62,
				/* 353 */ 48,
				/* 354 */ 66,
				/* 355 */ 66,
				/* 356 */ 62,
			};
		}
	}
}
