/*
 * Formats a char for grammar output: space through tilde is quoted, and any other char becomes 0x
 * plus four hex digits.
 */
namespace SableEbnfConverter.SableModel
{
	static class Utility
	{
		#region char conversion

		private const char LOWER_ASCII_CHAR = ' ';
		private const char UPPER_ASCII_CHAR = '~';

		public static string CharToSableChar(char c)
		{
			if (c >= LOWER_ASCII_CHAR && c <= UPPER_ASCII_CHAR)
			{
				return "'" + c + "'";
			}
			else
			{
				// A char never exceeds 0xFFFF, so padding to four gives exactly four digits; a
				// newline prints as 0x000A.
				return "0x" + ((int)c).ToString("X").PadLeft(4, '0');
			}
		}

		#endregion

	}
}
