/*
 * Four error kinds, numbered 0 to 3 in declaration order.
 */
namespace Dorrerix.Grafcet.View.Model
{
    public enum GrafcetExceptionEnum
    {
        TermInvalid,
        PrepareTerm,
        TermEvaluateFunction,
        ProcessRegexGroups,
    }
}
