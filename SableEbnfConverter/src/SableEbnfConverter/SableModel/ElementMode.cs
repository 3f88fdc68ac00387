namespace SableEbnfConverter.SableModel
{
    /// <summary>
    /// Defines what kind of structure an element resides in.
    /// Can only be Token or Production.
    /// </summary>
    public enum ElementMode
    {
        /// <summary>
        /// Explicit values, with Token as the default.
        /// </summary>
        Token = 0, Production = 1
    }
}
