/*
 * Exception for mapping failures that carries an EMappingExceptionCategory. Each constructor
 * mirrors an ApplicationException constructor and also stores the category.
 */
using System;

namespace SableEbnfConverter
{
    public class MappingException : ApplicationException
    {
        public MappingException(EMappingExceptionCategory errorCategory) : base()
        {
            this.Category = errorCategory;
        }

        public MappingException(EMappingExceptionCategory errorCategory, string message) : base(message)
        {
            this.Category = errorCategory;
        }

        public MappingException(EMappingExceptionCategory errorCategory, string message, Exception innerException) : base(message, innerException)
        {
            this.Category = errorCategory;
        }

        /// <summary>
        /// Public writable field, so the category set by the constructor can still be changed
        /// afterwards.
        /// </summary>
        public EMappingExceptionCategory Category;
    }
}
