/*
 * Exception type derived from ApplicationException whose only data is the message given to its
 * constructor.
 */
using System;

namespace org.sablecc.sablecc.lexer
{
	public class LexerException: ApplicationException
	{
		public LexerException (String message)
								: base (message) { }
	}
}
