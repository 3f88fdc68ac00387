/*
 * Validates binding input as hexadecimal text for a char code, using the same hex parse and 0 to
 * FFFF range check as HexCharCodeConverter.ConvertBack. Failures are reported as an invalid
 * ValidationResult instead of an exception. Only input that is not a string throws.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Globalization;

namespace SableEbnfConverterUi.SableModelControls
{
    public class HexCharValidationRule : ValidationRule
    {
        public override ValidationResult Validate( object value, CultureInfo cultureInfo )
        {
            string hexValue = value as string;

            if ( hexValue != null )
            {
                int uVal;
                if ( int.TryParse( hexValue, System.Globalization.NumberStyles.AllowHexSpecifier, cultureInfo, out uVal ) )
                {
                    if ( uVal < 0 || uVal > Char.MaxValue )
                        return new ValidationResult( false, "Character number is out of allowable range. Must be between 0 and " + ((int)Char.MaxValue).ToString( "X" ) );
                    else
                        return new ValidationResult( true, null );
                }
                else
                    return new ValidationResult( false, "Value does not contain a number." );
            }
            // A null value also reaches this line, because the as cast yields null.
            throw new ArgumentException( "Value must be a non-null string." );
        }
    }
}
