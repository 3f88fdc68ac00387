/*
 * Tags an element as Other, Helper, Token or Production.
 */
namespace SableEbnfConverter.SableModel
{
	public enum EELementType
	{
		Other, Helper, Token, Production
	}
}
