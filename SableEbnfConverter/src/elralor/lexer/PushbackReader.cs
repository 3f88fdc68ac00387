/*
 * Wraps a TextReader with a stack of pushed-back values that Peek and Read use up before reading
 * from the underlying reader again.
 */
using System.IO;
using System.Collections;

namespace elralor.lexer
{
class PushbackReader
{
	private TextReader reader;
	private Stack stack = new Stack();

	internal PushbackReader(TextReader reader)
	{
		this.reader = reader;
	}

	internal int Peek()
	{
		if (stack.Count > 0)
			return (int) stack.Peek();
		else
			return reader.Peek();
	}
	   
	internal int Read()
	{
		if (stack.Count > 0)
			return (int) stack.Pop();
		else
			return reader.Read();
	}

    /// <summary>
    /// Values come back last in, first out: Unread(a) then Unread(b) makes the next Reads return b,
    /// then a.
    /// </summary>
    internal void Unread(int v)
	{
		stack.Push(v);
	}

}

}
