namespace BrivaRix.UIFramework
{
    /// <summary>
    /// Describes one window by its data, resource path and UIType.
    /// </summary>
    public class WindowData
    {
        /// <summary>
        /// 数据
        /// </summary>
        public IUIData UIData { get; set; }  

        /// <summary>
        /// 在资源中的路径
        /// </summary>
        public string Path { get; set; } 

        /// <summary>
        /// 类别
        /// </summary>
        public UIType UIType { get; set; }

    }
}
