/*
 * Converts a char to at least four uppercase hexadecimal digits for a binding, and parses
 * hexadecimal text back to a char. GetInstance hands out one shared instance. Convert throws
 * ArgumentException for input that is not a char, and ConvertBack throws it for input that is not
 * a string. Text that does not parse, or is out of range, throws ApplicationException.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Globalization;

namespace SableEbnfConverterUi.SableModelControls
{
    class HexCharCodeConverter : IValueConverter
    {
        private static HexCharCodeConverter _converter;

        public static HexCharCodeConverter GetInstance()
        {
            // Created on the first call and reused by every later call.
            if ( _converter == null )
                _converter = new HexCharCodeConverter();
            return _converter;
        }

        #region IValueConverter Members

        public object Convert( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
        {
            if ( value is Char )
            {
                int intValue = (Char)value;
                // Example: 'A' is 65, which gives "41", padded to "0041". A code of 0x1F600 cannot
                // occur because char tops out at FFFF.
                return intValue.ToString( "X" ).PadLeft( 4, '0' );
            }
            throw new ArgumentException( "Only conversion from characters to strings is supported." );
        }

        public object ConvertBack( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
        {
            string textValue = value as String;

            if ( textValue != null )
            {
                int numValue;

                // AllowHexSpecifier accepts bare hex digits only, with no 0x prefix, sign or
                // surrounding whitespace. "10000" parses to 65536 and is rejected by the range
                // check. "FFFFFFFF" parses to -1 and is rejected by the negative check.
                if ( int.TryParse( textValue, System.Globalization.NumberStyles.AllowHexSpecifier, NumberFormatInfo.CurrentInfo, out numValue ) )
                {
                    if ( numValue < 0 || numValue > Char.MaxValue )
                        throw new ApplicationException( "Character number is out of allowable range. Must be between 0 and " + ((int)Char.MaxValue).ToString( "X" ) );
                    else
                        return (Char)numValue;
                }
                else
                    throw new ApplicationException( "Value does not contain a number." );
            }
            throw new ArgumentException( "Only converstion to characters from strings is supported." );
        }

        #endregion
    }
}
