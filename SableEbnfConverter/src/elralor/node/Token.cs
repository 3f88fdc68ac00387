namespace elralor.node
{
    /// <summary>
    /// Leaf node carrying the matched text and its 1-based line and column.
    /// </summary>
    public abstract class Token : Node
    {
        private string _text_;
        private int _line_;
        private int _pos_;

        protected Token(string text, int line, int pos)
        {
            this._text_ = text;
            this._line_ = line;
            this._pos_ = pos;
        }

        public string Text
        {
            get { return this._text_; }
            set { this._text_ = value; }
        }

        public int Line
        {
            get { return this._line_; }
            set { this._line_ = value; }
        }

        public int Pos
        {
            get { return this._pos_; }
            set { this._pos_ = value; }
        }

        /// <summary>
        /// The text followed by one space, so joined tokens stay apart.
        /// </summary>
        public override string ToString()
        {
            return this._text_ + " ";
        }

        /// <summary>
        /// Tokens have no children, so there is nothing to remove.
        /// </summary>
        internal override void RemoveChild(Node child)
        {
        }

        internal override void ReplaceChild(Node oldChild, Node newChild)
        {
        }
    }
}
