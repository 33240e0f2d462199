/*
 * Labels for a recommended offer; Normal is the default zero value.
 */
namespace BrivaRix.Common.Enum
{
    public enum RecommendType
    {
        Normal,
        BestValue,
        Popular
    }
}
