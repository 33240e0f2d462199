/*
 * Item IDs: gold and diamonds sit in the 100000 range, while NoAds and play items sit in the
 * 200000 range.
 */
namespace BrivaRix.Common.Enum
{
    public enum ItemIDType
    {
        GoldID = 100001,
        DiamondID = 100002,
        NoAds = 200001,
        Hint = 200002,
        SurperHint = 200003,
        Clue = 200004,
        Bomb = 200005,
        BackStep = 200006,//newAdd
        Shuffle = 200007,
        Discard = 200008,
    }
}
