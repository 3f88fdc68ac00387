/*
 * Each member's value is its operator character, so casting to char gives '+' or '-'.
 */
namespace SableEbnfConverter.SableModel
{
    public enum EHelperChildOp
	{
        Add = '+', Subtract = '-'
	}
}
