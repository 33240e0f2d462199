/*
 * Describes a reusable font style by id, name and size; JSON stores its color as ColorValue and
 * skips FontColor.
 */
using Newtonsoft.Json;
using UnityEngine;

namespace BrivaRix.NorveBex.Common
{
   public class FontBaseStyle
   {
       public int FontStyleId { get; set; }

       public string FontStyleName { get; set; }

       public int FontSize { get; set; }

       [JsonIgnore]
       public Color FontColor { get; set; }
        public Vector4 ColorValue { get; set; }
    }
}
