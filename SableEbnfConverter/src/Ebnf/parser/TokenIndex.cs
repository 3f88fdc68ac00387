/*
 * Maps seventeen kinds of token to fixed integers from 0 to 16. Each override handles one token
 * kind and stores its number in a shared field. Callers read that field after a token has been
 * visited.
 */
namespace Ebnf.parser {
	using Ebnf.analysis;
	using Ebnf.node;
	
	class TokenIndex : AnalysisAdapter {
		/// <summary>
		/// Only the cases below write this field, so it keeps its last value until one of them runs
		/// again.
		/// </summary>
		internal int index;
		
		/// <summary>
		/// Brackets, braces and parentheses take 0 through 5 in open/close pairs, e.g. TLsbr 0 and
		/// TRsbr 1.
		/// </summary>
		public override void CaseTLsbr(TLsbr node) {
			index = 0;
			return;
		}
		
		public override void CaseTRsbr(TRsbr node) {
			index = 1;
			return;
		}
		
		public override void CaseTLcbr(TLcbr node) {
			index = 2;
			return;
		}
		
		public override void CaseTRcbr(TRcbr node) {
			index = 3;
			return;
		}
		
		public override void CaseTLpar(TLpar node) {
			index = 4;
			return;
		}
		
		public override void CaseTRpar(TRpar node) {
			index = 5;
			return;
		}
		
		public override void CaseTPipe(TPipe node) {
			index = 6;
			return;
		}
		
		public override void CaseTComma(TComma node) {
			index = 7;
			return;
		}
		
		public override void CaseTSemicolon(TSemicolon node) {
			index = 8;
			return;
		}
		
		public override void CaseTEq(TEq node) {
			index = 9;
			return;
		}
		
		public override void CaseTIdentifier(TIdentifier node) {
			index = 10;
			return;
		}
		
		public override void CaseTTerminal(TTerminal node) {
			index = 11;
			return;
		}
		
		public override void CaseTUnaryCardinalityFlag(TUnaryCardinalityFlag node) {
			index = 12;
			return;
		}
		
		public override void CaseTExtendedToken(TExtendedToken node) {
			index = 13;
			return;
		}
		
		public override void CaseTComment(TComment node) {
			index = 14;
			return;
		}
		
		public override void CaseTQmark(TQmark node) {
			index = 15;
			return;
		}
		
		/// <summary>
		/// End of input takes 16, the last number, one past every lexical token.
		/// </summary>
		public override void CaseEOF(EOF node) {
			index = 16;
			return;
		}
	}
}
