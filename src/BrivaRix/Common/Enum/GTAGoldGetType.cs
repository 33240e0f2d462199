/*
 * Sources that gold can come from, numbered from 1, so GET_FROM_REWARDVIDEO equals 10.
 */
namespace BrivaRix.Common.Enum
{
    public enum GTAGoldGetType
    {
        GET_FROM_SHOP = 1,
        GET_FROM_EXTRAWORD,
        GET_FROM_STAR,
        GET_FROM_LEVEL,
        GET_FROM_DAILYREWARD,
        GET_FROM_FACEBOOK,
        GET_FROM_INITIAL,
        GET_FROM_FEEDBACK,
        GET_FROM_MINIGAME,
        GET_FROM_REWARDVIDEO,
    }
}
