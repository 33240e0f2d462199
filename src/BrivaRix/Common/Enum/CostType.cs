/*
 * Kinds of cost an offer can carry: Coin, Item, RV or Guide.
 */
namespace BrivaRix.Common.Enum
{
    public enum CostType
    {
        Coin,
        Item,
        RV,
        Guide,
    }
}
