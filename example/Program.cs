/*
 * Calls ResourceManager.Init, then prints the keys of the texture, audio clip, effect and prefab
 * pools. It then prints each text data entry with its value, font size, anchor and whether its
 * font loaded. Last, it maps each command-line path through ResourceManager.GetObjectPath.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Does Unity's part: loads the pools from Assets/Resources under the current directory and prints them.
/// </summary>
public class Program
{
    public static void Main(string[] args)
    {
        ResourceManager.Init();
        Print("TexturePool", ResourceManager.TexturePool.Keys);
        Print("AudioClipPool", ResourceManager.AudioClipPool.Keys);
        Print("EffectPool", ResourceManager.EffectPool.Keys);
        Print("PrefabPool", ResourceManager.PrefabPool.Keys);
        Console.WriteLine("TextDataPool:");
        foreach (var textData in ResourceManager.TextDataPool.Values)
        {
            Console.WriteLine("  {0}: \"{1}\" size {2}, {3}, font {4}", textData.Key, textData.Value, textData.FontSize,
                textData.TextAnchor, textData.TextFont != null ? "loaded" : "missing");
        }

        foreach (var path in args)
        {
            // The ?? prints the word null for a path that maps to nothing, where string formatting
            // would otherwise show an empty string.
            Console.WriteLine("{0} -> {1}", path, ResourceManager.GetObjectPath(path) ?? "null");
        }
    }

    private static void Print(string name, IEnumerable<string> keys)
    {
        Console.WriteLine("{0}: {1}", name, string.Join(", ", keys));
    }
}
