/*
 * A named reference whose FindTarget returns the grammar element bearing that name.
 */
namespace SableEbnfConverter.SableModel
{
    public interface IReference
    {
        string ReferenceName { get; set; }
        SNamedGrammarElement FindTarget();
    }
}
