namespace SableEbnfConverter.SableModel
{
    /// <summary>
    /// A grammar element that other elements refer to by name: a helper, token or production.
    /// </summary>
    public abstract class SNamedGrammarElement : SGrammarElement
    {
        private string _name;

        public SNamedGrammarElement(SGrammar owningGrammar)
            : base(owningGrammar)
        {
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                if (value != _name)
                {
                    _name = value;
                    OnPropertyChanged("Name");
                }
            }
        }
    }
}
