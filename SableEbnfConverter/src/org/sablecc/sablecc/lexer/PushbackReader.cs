/*
 * Wraps a TextReader so values can be pushed back: Unread stacks them, and Peek and Read serve the
 * most recently pushed value before turning to the underlying reader.
 */
using System.Collections;
using System.IO;

namespace org.sablecc.sablecc.lexer
{
    internal class PushbackReader
    {
        TextReader reader;
        System.Collections.Stack stack = new Stack();

        internal PushbackReader(TextReader reader)
        {
            this.reader = reader;
        }

        internal int Peek()
        {
            if (stack.Count > 0)
            {
                return (int)stack.Peek();
            }

            return reader.Peek();
        }

        internal int Read()
        {
            if (stack.Count > 0)
            {
                return (int)stack.Pop();
            }

            return reader.Read();
        }

        /// <summary>
        /// Pushed values come back last-in first-out, so to restore a sequence, unread its last
        /// value first.
        /// </summary>
        internal void Unread(int v)
        {
            stack.Push(v);
        }
    }
}
