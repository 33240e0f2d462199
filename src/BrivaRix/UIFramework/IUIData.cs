namespace BrivaRix.UIFramework
{
    /// <summary>
    /// Data handed to a window through WindowData.UIData.
    /// </summary>
    public interface IUIData
    {
    }
}
