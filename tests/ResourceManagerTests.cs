/*
 * Tests ResourceManager path mapping and pool loading against a small Resources tree.
 * GetObjectPathTests needs no files. ResourcesFixture writes config JSON and empty asset files
 * into a temporary folder, makes it the current directory and calls Init once.
 * ResourceManagerInitTests shares one fixture across all its facts. Init and the pools are static
 * and the current directory is process-wide, so every fact in that class sees the same loaded
 * state.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GetObjectPathTests
{
    [Fact]
    public void GivesTheResourcesPathWithoutExtensionOrNull()
    {
        // The part after Assets/Resources is kept and the extension is dropped, so
        // Assets/Resources/Sprites/icon.png gives Sprites/icon, while a path outside that folder
        // gives null.
        Assert.Equal("Sprites/icon", ResourceManager.GetObjectPath("Assets/Resources/Sprites/icon.png"));
        Assert.Null(ResourceManager.GetObjectPath("Assets/Sprites/icon.png"));
    }
}

/// <summary>
/// Writes a Resources tree into a temp folder, makes it the current directory and calls Init once.
/// </summary>
public class ResourcesFixture : IDisposable
{
    /// <summary>
    /// Saved so that Dispose can put the process's working directory back.
    /// </summary>
    private readonly string oldDirectory = Directory.GetCurrentDirectory();
    /// <summary>
    /// A random folder name keeps each run's tree apart from earlier ones.
    /// </summary>
    private readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    public ResourcesFixture()
    {
        // Textures are listed as a JSON array of Key and FullPath objects, while audio and effects
        // use a plain key-to-path object. Each config has a gone entry whose file is never
        // written, so the tests can check that missing assets are left out.
        Write("KeyConfigFile/Texture/texture.json",
            "[{\"Key\":\"icon\",\"FullPath\":\"Assets/Resources/Sprites/icon.png\"}," +
            "{\"Key\":\"gone\",\"FullPath\":\"Assets/Resources/Sprites/gone.png\"}]");
        Write("KeyConfigFile/Audio/audio.json",
            "{\"click\":\"Assets/Resources/Audio/click.mp3\",\"gone\":\"Assets/Resources/Audio/gone.mp3\"}");
        Write("KeyConfigFile/Effect/effect.json",
            "{\"spark\":\"Assets/Resources/Effects/spark.prefab\",\"gone\":\"Assets/Resources/Effects/gone.prefab\"}");
        // The orphan text has no matching font style, and the tests expect it to be absent from
        // TextDataPool.
        Write("KeyConfigFile/UILanguages/en.json",
            "[{\"Key\":\"title\",\"Value\":\"Hello\"},{\"Key\":\"orphan\",\"Value\":\"Alone\"}]");
        // The nomessage style has no text in en.json. The nofolder style's FontPath lacks the
        // Assets/Resources prefix, and its font is expected not to load.
        Write("Font/fontstyle.json",
            "[{\"Key\":\"title\",\"FontSize\":32,\"FontPath\":\"Assets/Resources/Font/main.ttf\"," +
            "\"Colors\":{\"x\":1,\"y\":0.5,\"z\":0,\"w\":1},\"FontBastStyleId\":7}," +
            "{\"Key\":\"nomessage\",\"FontSize\":10,\"FontPath\":\"Assets/Resources/Font/main.ttf\"}," +
            "{\"Key\":\"nofolder\",\"FontSize\":10,\"FontPath\":\"Font/main.ttf\"}]");
        foreach (var asset in new[] { "Sprites/icon.png", "Audio/click.mp3", "Effects/spark.prefab", "Font/main.ttf",
                     "UIPrefabs/TopTipsUI/TopTipsUI.prefab" })
        {
            // The files are empty because Resources.Load only checks that a file with the name
            // exists.
            Write(asset, "");
        }

        // Resources.Load resolves paths against the current directory, so the directory is
        // switched before Init.
        Directory.SetCurrentDirectory(root);
        ResourceManager.Init();
    }

    private void Write(string path, string text)
    {
        var file = Path.Combine(root, "Assets", "Resources", path);
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        File.WriteAllText(file, text);
    }

    public void Dispose()
    {
        Directory.SetCurrentDirectory(oldDirectory);
        Directory.Delete(root, true);
    }
}

public class ResourceManagerInitTests : IClassFixture<ResourcesFixture>
{
    [Fact]
    public void TexturePoolHoldsSpritesWhoseFilesExist()
    {
        Assert.NotNull(ResourceManager.TexturePool["icon"]);
        Assert.False(ResourceManager.TexturePool.ContainsKey("gone"));
    }

    [Fact]
    public void AudioAndEffectPoolsLeaveOutMissingAssets()
    {
        Assert.NotNull(ResourceManager.AudioClipPool["click"]);
        Assert.False(ResourceManager.AudioClipPool.ContainsKey("gone"));
        Assert.NotNull(ResourceManager.EffectPool["spark"]);
        Assert.False(ResourceManager.EffectPool.ContainsKey("gone"));
    }

    [Fact]
    public void TextDataPoolFollowsTheStyles()
    {
        var title = ResourceManager.TextDataPool["title"];
        Assert.Equal("Hello", title.Value);
        Assert.Equal(32, title.FontSize);
        // The Colors values x 1, y 0.5, z 0 and w 1 are expected as the colour's r, g, b and a.
        Assert.Equal(new Color(1, 0.5f, 0, 1), title.FontColor);
        Assert.Equal(7, title.FontBastStyleId);
        Assert.NotNull(title.TextFont);
        // No anchor appears in the JSON, yet MiddleCenter is expected.
        Assert.Equal(TextAnchor.MiddleCenter, title.TextAnchor);
        Assert.Null(ResourceManager.TextDataPool["nomessage"].Value);
        Assert.False(ResourceManager.TextDataPool.ContainsKey("orphan"));
        Assert.Null(ResourceManager.TextDataPool["nofolder"].TextFont);
    }

    [Fact]
    public void PrefabPoolHoldsTopTipsUI()
    {
        // No config names TopTipsUI, only its folder UIPrefabs/TopTipsUI holds it.
        Assert.NotNull(ResourceManager.PrefabPool["TopTipsUI"]);
    }

    [Fact]
    public void SecondInitKeepsTheFirstPools()
    {
        var textures = ResourceManager.TexturePool;
        var texts = ResourceManager.TextDataPool;
        // A second Init must keep the same dictionary instances rather than build new ones.
        ResourceManager.Init();
        Assert.Same(textures, ResourceManager.TexturePool);
        Assert.Same(texts, ResourceManager.TextDataPool);
    }
}
