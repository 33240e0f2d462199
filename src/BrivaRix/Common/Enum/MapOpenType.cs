/*
 * How a map unlocks; only level completion is defined, and None is -1.
 */
namespace BrivaRix.Common.Enum
{
    public enum MapOpenType
    {
        None = -1,
        OpenLevel = 0, //通过关卡解锁
    }
}
