namespace SableEbnfConverter.SableModel
{
    /// <summary>
    /// Defines what as class an object must be to qualify as a match while searching for a reference.
    /// </summary>
    public enum EReferenceMode
    {
        /// <summary>
        /// The explicit values make Any the largest value.
        /// </summary>
        FromHelper = 0, FromToken = 1, FromProduction = 2, Any = 3
    }
}
