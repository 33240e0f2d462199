/*
 * Pairs a text key with its localized string from the language config.
 */
using UnityEngine;

namespace BrivaRix.NorveBex.Common
{
    public class TextMessage
    {
        public string Key { get; set; }
        public string Value { get; set; }

    }

}
