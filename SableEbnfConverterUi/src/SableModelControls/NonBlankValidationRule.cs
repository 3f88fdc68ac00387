/*
 * Validation rule that accepts any string of length one or more, so a single space passes, rejects
 * the empty string with a message, and treats null or non-string values as a caller error.
 */
using System;

namespace SableEbnfConverterUi.SableModelControls
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using System.Globalization;

    public class NonBlankValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // The as cast yields null for any non-string input, so both null and a boxed number
            // end up at the exception below.
            string valueString = value as string;

            if (valueString != null)
            {
                if (valueString.Length > 0)
                {
                    return new ValidationResult(true, null);
                }
                else
                {
                    return new ValidationResult(false, "Text must be provided.");
                }
            }
            else
            {
                throw new ArgumentException("Value must be non-null string.");
            }
        }
    }
}
