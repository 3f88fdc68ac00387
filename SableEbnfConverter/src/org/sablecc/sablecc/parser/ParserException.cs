/*
 * ApplicationException that carries its message plus the Token it was constructed with, which the
 * Token property reads back.
 */
namespace org.sablecc.sablecc.parser {
	using System;
	using org.sablecc.sablecc.node;
	
	public class ParserException :  ApplicationException {
		private Token token;
		public ParserException(Token token, string message) : base(message) {
			this.token = token;
		}
		
		public Token Token {
			get {
				return token;
			}
		}
	}
}
