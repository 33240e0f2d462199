/*
 * Config entry for one sprite, giving its key, full asset path, border and size. ResourceManager
 * loads sprites using only Key and FullPath.
 */
using Newtonsoft.Json;
using UnityEngine;
using UnityEngine.UI;

namespace BrivaRix.NorveBex.Common
{
    /// <summary>
    /// 动态读取Sprite的信息
    /// </summary>
    public class TextureData
    {
        /// <summary>
        /// 唯一key
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// 全路径
        /// </summary>
        public string FullPath { get; set; }

        /// <summary>
        /// Excluded from JSON, so deserialization never sets it.
        /// </summary>
        [JsonIgnore] public Sprite Value { get; set; }

        public Vector4 TextureBorder { get; set; }

        /// <summary>
        /// 图片大小
        /// </summary>
        public Vector2 TextureSize { get; set; }

        [JsonIgnore] public bool IsAutoKey { get; set; }
    }
}
