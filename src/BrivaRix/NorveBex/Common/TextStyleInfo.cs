using Newtonsoft.Json;
using UnityEngine;

namespace BrivaRix.NorveBex.Common
{
    public class TextStyleInfo
    {
       

        public string Key { get; set; }

        public int FontSize { get; set; }

        public string FontPath { get; set; }

        public int FontStyleIndex{ get; set; }

       
        /// <summary>
        /// Cast to TextAnchor, so the default gives MiddleCenter when the config omits it.
        /// </summary>
        public int TextAnchorIndex = (int) TextAnchor.MiddleCenter;

        public Vector4 Colors { get; set; }

        public int FontBastStyleId { get; set; }
    }
}
