/*
 * Cardinality bounds; SReference prints ZeroToOne, ZeroToMany and OneToMany as ?, * and +, and
 * prints OneToOne as nothing.
 */
namespace SableEbnfConverter.SableModel
{
    public enum EMultiplicity
    {
        ZeroToOne, OneToOne, ZeroToMany, OneToMany
    }
}
