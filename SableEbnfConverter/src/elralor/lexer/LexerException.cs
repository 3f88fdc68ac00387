/*
 * Signals a lexing error, carrying only a message and no position.
 */
using System;

namespace elralor.lexer
{
	public class LexerException : ApplicationException
	{
		public LexerException(string message) : base(message)
		{
		}
	}

}
