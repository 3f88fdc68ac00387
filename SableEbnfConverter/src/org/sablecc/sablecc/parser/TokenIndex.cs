/*
 * Maps each token node type to a fixed integer: every Case override stores its own constant in
 * index, from 0 for TPkgId up to 38 for EOF, so 39 token kinds get 39 distinct numbers. A caller
 * visits a token with this adapter and then reads index. The field is the only state and each
 * visit overwrites it, so the value has to be read before the next token is visited.
 */
namespace org.sablecc.sablecc.parser {
	using org.sablecc.sablecc.analysis;
	using org.sablecc.sablecc.node;
	
	class TokenIndex : AnalysisAdapter {
		/// <summary>
		/// Set only by the Case overrides below; nothing here resets it, so it keeps the last
		/// number written until the next override runs.
		/// </summary>
		internal int index;
		
		/// <summary>
		/// Numbers 0 to 38 are assigned in the order the overrides appear, with no gaps and no
		/// repeats; a new token kind needs a value that doesn't collide with these.
		/// </summary>
		public override void CaseTPkgId(TPkgId node) {
			index = 0;
			return;
		}
		
		public override void CaseTPackage(TPackage node) {
			index = 1;
			return;
		}
		
		public override void CaseTStates(TStates node) {
			index = 2;
			return;
		}
		
		public override void CaseTHelpers(THelpers node) {
			index = 3;
			return;
		}
		
		public override void CaseTTokens(TTokens node) {
			index = 4;
			return;
		}
		
		public override void CaseTIgnored(TIgnored node) {
			index = 5;
			return;
		}
		
		public override void CaseTProductions(TProductions node) {
			index = 6;
			return;
		}
		
		public override void CaseTAbstract(TAbstract node) {
			index = 7;
			return;
		}
		
		public override void CaseTSyntax(TSyntax node) {
			index = 8;
			return;
		}
		
		public override void CaseTTree(TTree node) {
			index = 9;
			return;
		}
		
		public override void CaseTNew(TNew node) {
			index = 10;
			return;
		}
		
		public override void CaseTNull(TNull node) {
			index = 11;
			return;
		}
		
		public override void CaseTTokenSpecifier(TTokenSpecifier node) {
			index = 12;
			return;
		}
		
		public override void CaseTProductionSpecifier(TProductionSpecifier node) {
			index = 13;
			return;
		}
		
		public override void CaseTDot(TDot node) {
			index = 14;
			return;
		}
		
		public override void CaseTDDot(TDDot node) {
			index = 15;
			return;
		}
		
		public override void CaseTSemicolon(TSemicolon node) {
			index = 16;
			return;
		}
		
		public override void CaseTEqual(TEqual node) {
			index = 17;
			return;
		}
		
		public override void CaseTLBkt(TLBkt node) {
			index = 18;
			return;
		}
		
		public override void CaseTRBkt(TRBkt node) {
			index = 19;
			return;
		}
		
		public override void CaseTLPar(TLPar node) {
			index = 20;
			return;
		}
		
		public override void CaseTRPar(TRPar node) {
			index = 21;
			return;
		}
		
		public override void CaseTLBrace(TLBrace node) {
			index = 22;
			return;
		}
		
		public override void CaseTRBrace(TRBrace node) {
			index = 23;
			return;
		}
		
		public override void CaseTPlus(TPlus node) {
			index = 24;
			return;
		}
		
		public override void CaseTMinus(TMinus node) {
			index = 25;
			return;
		}
		
		public override void CaseTQMark(TQMark node) {
			index = 26;
			return;
		}
		
		public override void CaseTStar(TStar node) {
			index = 27;
			return;
		}
		
		public override void CaseTBar(TBar node) {
			index = 28;
			return;
		}
		
		public override void CaseTComma(TComma node) {
			index = 29;
			return;
		}
		
		public override void CaseTSlash(TSlash node) {
			index = 30;
			return;
		}
		
		public override void CaseTArrow(TArrow node) {
			index = 31;
			return;
		}
		
		public override void CaseTColon(TColon node) {
			index = 32;
			return;
		}
		
		/// <summary>
		/// TId gets 33, following the punctuation tokens that end with TColon at 32.
		/// </summary>
		public override void CaseTId(TId node) {
			index = 33;
			return;
		}
		
		public override void CaseTChar(TChar node) {
			index = 34;
			return;
		}
		
		public override void CaseTDecChar(TDecChar node) {
			index = 35;
			return;
		}
		
		public override void CaseTHexChar(THexChar node) {
			index = 36;
			return;
		}
		
		public override void CaseTString(TString node) {
			index = 37;
			return;
		}
		
		/// <summary>
		/// EOF takes the last and highest number, 38, one past the string literal's 37.
		/// </summary>
		public override void CaseEOF(EOF node) {
			index = 38;
			return;
		}
	}
}
