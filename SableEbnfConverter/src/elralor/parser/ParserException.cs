/*
 * Application exception that carries a message plus the Token it relates to, stored as passed and
 * exposed through the read-only Token property.
 */
using System;
using elralor.node;

namespace elralor.parser
{
    public class ParserException: ApplicationException
    {
        private Token token;

        public ParserException(Token token, String message): base(message)
        {
            this.token = token;
        }

        public Token Token
        {
            get { return this.token; }
        }
    }
}
