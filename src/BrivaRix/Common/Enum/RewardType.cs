/*
 * Reward category IDs in the 600000 range, numbered explicitly rather than by declaration order.
 */
namespace BrivaRix.Common.Enum
{
    public enum RewardType
    {
        Rate = 600001,
        SignIn = 600002,
        LoginIn = 600003,
        Level = 600004, //关卡
        Chapter = 600005, //章节关卡
        Packages = 600005,
        ExtraWord = 600006,//额外答案
    }
}
