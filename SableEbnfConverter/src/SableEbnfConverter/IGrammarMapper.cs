/*
 * Declares a mapper that turns a grammar file at a path into an SGrammar, with its target name,
 * file extensions and auto-optimisation flag.
 */
namespace SableEbnfConverter
{
    public enum EMappingExceptionCategory
    {
        NoSensibleTransformation,
        DataLoss,
        Undefined,
    }

    public interface IGrammarMapper
    {
        SableModel.SGrammar MapGrammar(string filePath);
        
        string TargetGrammarName{get;}
        string[] FileExtensions{get;}
        bool AllowAutoOptimisation{get;}
    }
}
