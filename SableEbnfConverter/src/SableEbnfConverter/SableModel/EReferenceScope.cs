namespace SableEbnfConverter.SableModel
{
    /// <summary>
    /// Restricts which kind of named element a reference may resolve to.
    /// </summary>
    public enum EReferenceScope
    {
        /// <summary>
        /// References are processed initially without concern for whether they reference a production or token.
        /// This encumbers validation and conversion, since the reference has to be processed further in order to 
        /// ultimately decide what bearing the reference has. This further processed can be performed automatically
        /// by validation and analysis to some extent, but the user should, where 
        /// possible, have the decision made transparently for them.
        /// </summary>
        Default = 0,
        /// <summary>
        /// Indicates that a reference is scoped to within productions only.
        /// </summary>
        ProductionsOnly = 1,
        /// <summary>
        /// Indicates that a reference is scoped to within tokens only.
        /// </summary>
        TokensOnly = 2
    }
}
