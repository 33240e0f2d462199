/// <summary>
/// 关卡奖励类型
/// </summary>
namespace BrivaRix.Common.Enum
{

    /// <summary>
    /// None is 0, so a level with no set reward type reads as no reward.
    /// </summary>
    public enum MapRewardType 
    {
        None=0, //正常没奖励
        Level = 1, //固定关卡奖励
        Chapter = 2, //通关章节奖励
        Package = 3 //通关章节集合奖励
    }
}
