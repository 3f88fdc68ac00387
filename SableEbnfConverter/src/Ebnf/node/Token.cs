namespace Ebnf.node
{
    /// <summary>
    /// Leaf node for one scanned token: its text and its 1-based line and column of the first
    /// character.
    /// </summary>
    public abstract class Token : Node
    {
        private string text;
        private int line;
        private int pos;

        protected Token(string text, int line, int pos)
        {
            this.text = text;
            this.line = line;
            this.pos = pos;
        }

        public string Text
        {
            get { return this.text; }
            set { this.text = value; }
        }

        public int Line
        {
            get { return this.line; }
            set { this.line = value; }
        }

        public int Pos
        {
            get { return this.pos; }
            set { this.pos = value; }
        }

        /// <summary>
        /// The text plus a space, so a printed subtree shows its tokens separated.
        /// </summary>
        public override string ToString()
        {
            return this.text + " ";
        }

        /// <summary>
        /// A token has no children, so there is nothing to remove.
        /// </summary>
        internal override void RemoveChild(Node child)
        {
        }

        internal override void ReplaceChild(Node oldChild, Node newChild)
        {
        }
    }
}
