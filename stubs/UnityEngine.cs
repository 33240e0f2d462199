// Stand-in for the Unity engine, which can't be had here: only the types and members that src/ uses.
// Resources.Load reads files from Assets/Resources under the current directory.
using System;
using System.IO;

namespace UnityEngine
{
    public class Object
    {
    }

    public class Sprite : Object
    {
    }

    public class GameObject : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class Font : Object
    {
    }

    public class Canvas : Object
    {
    }

    public class TextAsset : Object
    {
        public string text { get; internal set; }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public struct Vector4
    {
        public float x, y, z, w;
    }

    public struct Vector2
    {
    }

    public struct Rect
    {
    }

    public enum TextAnchor
    {
        MiddleCenter = 4,
    }

    public enum FontStyle
    {
    }

    public static class Resources
    {
        /// <summary>
        /// Finds Assets/Resources/path.* under the current directory; null when there is no such file.
        /// </summary>
        public static T Load<T>(string path) where T : Object
        {
            if (path == null)
            {
                return null;
            }

            var fullPath = Path.Combine(Directory.GetCurrentDirectory(), "Assets", "Resources", path);
            var folder = Path.GetDirectoryName(fullPath);
            if (!Directory.Exists(folder))
            {
                return null;
            }

            var files = Directory.GetFiles(folder, Path.GetFileName(fullPath) + ".*");
            if (files.Length == 0)
            {
                return null;
            }

            var obj = Activator.CreateInstance<T>();
            if (obj is TextAsset textAsset)
            {
                textAsset.text = File.ReadAllText(files[0]);
            }
            return obj;
        }
    }
}

namespace UnityEngine.UI
{
}
