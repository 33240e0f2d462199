/*
 * Loads game assets into static lookup tables keyed by config names. Init fills each pool only
 * while it is still null, so later calls keep the tables that already exist. Config files read
 * through FileHelper give each key a full asset path. GetObjectPath turns that path into a
 * Resources-relative path before Resources.Load is called. Entries whose asset loads as null are
 * left out of the sprite, audio and effect pools. Text entries join English messages with the font
 * style config, and fonts are cached across lookups.
 */
using System;
using System.Collections.Generic;
using BrivaRix.NorveBex.Common;
using BrivaRix.UIFramework;
using UnityEngine;

public class ResourceManager
{
    private const string TEXTUR_DATA_PATH = "KeyConfigFile/Texture/texture";
    private const string EFFECT_DATA_PATH = "KeyConfigFile/Effect/effect";
    private const string SOUND_DATA_PATH = "KeyConfigFile/Audio/audio";
    private const string TEXT_EN_DATA_PATH = "KeyConfigFile/UILanguages/en";
    private const string TEXT_CH_DATA_PATH = "KeyConfigFile/UILanguages/ch";
    private const string TEXT_FR_DATA_PATH = "KeyConfigFile/UILanguages/fr";
    private const string TEXT_FONTSTYLE_PATH = "Font/fontstyle";
    private const string TOPTIPSUI= "UIPrefabs/TopTipsUI/TopTipsUI";

    public static Dictionary<string, Sprite> TexturePool { get; private set; }
    public static Dictionary<string, GameObject> EffectPool { get; private set; }
    public static Dictionary<string, AudioClip> AudioClipPool { get; private set; }
    public static Dictionary<string, TextData> TextDataPool { get; private set; }
    public static Dictionary<string, GameObject> PrefabPool { get; private set; }

    /// <summary>
    /// Font cache keyed by Resources-relative path and shared by every text entry; the code here
    /// only adds entries to it.
    /// </summary>
    static Dictionary<string, Font> DictinoaryFont = new Dictionary<string, Font>();

    public static void Init()
    {
        //加载预制件
        if (null == PrefabPool)
        {
            PrefabPool = new Dictionary<string, GameObject>();
            // Added without a null check, so the key exists even if the prefab fails to load.
            PrefabPool.Add("TopTipsUI",Resources.Load<GameObject>(TOPTIPSUI));
        }

        //加载图片
        if (null == TexturePool)
        {
            TexturePool = GetTextureByConfig(TEXTUR_DATA_PATH);
        }

        //加载声音
        if (null == AudioClipPool)
        {
            AudioClipPool = GetResourcesByConfig<AudioClip>(SOUND_DATA_PATH);
        }
        //加载特效
        if (null == EffectPool)
        {
            EffectPool = GetResourcesByConfig<GameObject>(EFFECT_DATA_PATH);
        }

        if (null == TextDataPool)
        {
            // Always built from the English messages path, while the style path supplies fonts,
            // sizes, colors and anchors.
            TextDataPool = GetTextDataLiByConfig(TEXT_EN_DATA_PATH, TEXT_FONTSTYLE_PATH);
        }

    }


    private static Dictionary<string, T> GetResourcesByConfig<T>(string path) where T : UnityEngine.Object
    {
        var dic = new Dictionary<string, T>();
        // Each config key maps to a full asset path, and because the source is a dictionary, keys
        // cannot repeat.
        Dictionary<string, string> dicValues = FileHelper.LoadFile(path);
        foreach (var key in dicValues.Keys)
        {
            var objPath = GetObjectPath(dicValues[key]);
            // T sets the asset type that Resources.Load looks for at this path.
            var obj = Resources.Load<T>(objPath);
            if (obj != null)
            {
                dic.Add(key, obj);
            }
        }
        return dic;
    }

    /// <summary>
    /// 取得贴图
    /// </summary>
    private static Dictionary<string, Sprite> GetTextureByConfig(string path)
    {
        var dic = new Dictionary<string, Sprite>();
        var lstValue = FileHelper.LoadConfig<TextureData>(path);
        for (var i = 0; i < lstValue.Count; i++)
        {
            var objPath = GetObjectPath(lstValue[i].FullPath);
            var obj = Resources.Load<Sprite>(objPath);
            if (obj != null)
            {
                // Dictionary.Add throws ArgumentException if two config entries share a Key.
                dic.Add(lstValue[i].Key, obj);
            }
        }
        return dic;
    }

    /// <summary>
    /// 多语言配置
    /// </summary>
    private static Dictionary<string, TextData> GetTextDataLiByConfig(string messagePath, string stylePath)
    {
        Dictionary<string, TextData> dataDic = new Dictionary<string, TextData>();
        var textMessageList = FileHelper.LoadConfig<TextMessage>(messagePath);
        var textStyleInfoList = FileHelper.LoadConfig<TextStyleInfo>(stylePath);
        // The style list drives this loop: a message with no style entry is dropped, and a style
        // with no message gets a null Value.
        for (int i = 0; i < textStyleInfoList.Count; i++)
        {
            // A repeated style Key makes Add throw ArgumentException. Colors x, y, z and w become
            // red, green, blue and alpha.
            dataDic.Add(textStyleInfoList[i].Key, new TextData()
            {
                Key = textStyleInfoList[i].Key,
                Value = textMessageList.Find(t => t.Key == textStyleInfoList[i].Key) != null
                    ? textMessageList.Find(t => t.Key == textStyleInfoList[i].Key).Value
                    : null,
                FontStyle = (FontStyle) textStyleInfoList[i].FontStyleIndex,
                FontSize = textStyleInfoList[i].FontSize,
                TextAnchor = (TextAnchor) textStyleInfoList[i].TextAnchorIndex,
                FontColor = new Color(textStyleInfoList[i].Colors.x, textStyleInfoList[i].Colors.y,
                    textStyleInfoList[i].Colors.z, textStyleInfoList[i].Colors.w),
                TextFont = GetFontByKey(GetObjectPath(textStyleInfoList[i].FontPath)),
                FontBastStyleId = textStyleInfoList[i].FontBastStyleId
            });
        }
       return dataDic;
    }

    /// <summary>
    /// Caches by path, including a null result, so a missing font is loaded only once. A null path
    /// (no Resources folder in the font path) gives no font.
    /// </summary>
    private static Font GetFontByKey(string keyPath)
    {
        if (null == keyPath)
        {
            return null;
        }

        if (DictinoaryFont.ContainsKey(keyPath))
        {
            return DictinoaryFont[keyPath];
        }

        var font = Resources.Load<Font>(keyPath);
        DictinoaryFont.Add(keyPath,font);

        return font;
    }

    /// <summary>
    /// Maps a full asset path to the form Resources.Load expects. It takes the text after the first
    /// Resources/, drops its last character and cuts at the first dot. For example,
    /// Assets/Resources/UI/icon.png gives UI/icon.png, then UI/icon.pn, then UI/icon. Returns null
    /// when there is no Resources/ segment, and a null fullPath throws NullReferenceException.
    /// </summary>
    public static string GetObjectPath(string fullPath)
    {
        string EndFilePath = "Resources/";
        if (!fullPath.Contains(EndFilePath))
        {
            return null;
        }

        int index = fullPath.IndexOf(EndFilePath) + EndFilePath.Length;
        return fullPath.Substring(index, (fullPath.Length - 1) - index).Split('.')[0];
    }
}
