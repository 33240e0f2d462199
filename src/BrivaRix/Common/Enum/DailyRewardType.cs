/*
 * Daily reward tiers; None is -1, so PurpleAward starts at 0.
 */
namespace BrivaRix.Common.Enum
{
    public enum DailyRewardType
    {
        None = -1,
        PurpleAward,
        BlueAward,
        OrangeAward,
    }
}
