namespace SableEbnfConverter.SableModel
{	
	/// <summary>
	/// To be used with SGrammarElelemnts to indicate validness,
	/// regardless of whether the definition itself or a lower
	/// level of the hierarchy is most severely affected.
	/// </summary>
	public enum ValidationLevel
	{
        /// <summary>Valid item, no errors or warnings</summary>
		Valid,
		/// <summary>Valid item and elements on lower levels, but not so other elements</summary>
		WarningOnSubordinate,
        /// <summary>There is a problem with the item</summary>
		Warning,
		/// <summary>Valid item, but not so some elements on a lower level</summary>
		ErrorOnSubordinate,
        /// <summary>This item is in error. Disreguard lower-level problems.</summary>
		Error,
        /// <summary>This item has been explicitly marked as in-error by an external source.</summary>
        ExternalError,
        /// <summary>This item cannot be processed at all; the highest level.</summary>
        FatalError,
	}
}
