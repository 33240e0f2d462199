/*
 * A resolved text entry built by ResourceManager, joining a localized string with its font, size,
 * color, anchor and style.
 */
using UnityEngine;

namespace BrivaRix.NorveBex.Common
{
    public class TextData
    {
        public string Key { get; set; }
        public string Value { get; set; }

        public int FontSize { get; set; }

        public Font TextFont { get; set; }

        public Color FontColor;

        public TextAnchor TextAnchor { get; set; }

        public FontStyle FontStyle { get; set; }

        public int FontBastStyleId { get; set; }
    }
 
}
