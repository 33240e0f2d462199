namespace BrivaRix.Common.Enum
{
    /// <summary>
    /// Values are ordered, so a numeric comparison reads as progress from locked to finished.
    /// </summary>
    public enum MapLockStateType
    {
        LockState = 0, //锁着 
        Open = 1, //开放 但没完成
        Finish = 2,
    }
}
