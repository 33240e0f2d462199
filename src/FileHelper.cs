using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine;

/// <summary>
/// Reads JSON config files from Resources as TextAssets.
/// </summary>
public static class FileHelper
{
    /// <summary>
    /// A JSON object of key to full asset path.
    /// </summary>
    public static Dictionary<string, string> LoadFile(string path)
    {
        return JsonConvert.DeserializeObject<Dictionary<string, string>>(Resources.Load<TextAsset>(path).text);
    }

    /// <summary>
    /// A JSON array of T.
    /// </summary>
    public static List<T> LoadConfig<T>(string path)
    {
        return JsonConvert.DeserializeObject<List<T>>(Resources.Load<TextAsset>(path).text);
    }
}
