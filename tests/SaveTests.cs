/*
 * Round-trips the game's components and URP camera data through ES3's Save and Load, reading and
 * writing private fields by reflection. Each test gets its own temporary file, and Save merges
 * keys into that file, so several values can share it.
 */
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;
using Xunit;
using UrpCameraData = UnityEngine.Rendering.Universal.CameraData;

public class SaveTests
{
    /// <summary>
    /// xUnit builds a new class instance per test, so each test gets its own random file name.
    /// </summary>
    readonly string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    static FieldInfo Field(object obj, string name) => obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);

    /// <summary>
    /// Names must be private instance fields; a misspelled name makes Field return null and
    /// SetValue throw.
    /// </summary>
    static T Component<T>(params (string name, object value)[] fields) where T : Component
    {
        var component = new GameObject().AddComponent<T>();
        foreach (var (name, value) in fields)
        {
            Field(component, name).SetValue(component, value);
        }
        return component;
    }

    T RoundTrip<T>(T value)
    {
        ES3.Save("key", value, path);
        return ES3.Load<T>("key", path);
    }

    [Fact]
    public void CameraDataKeepsAllPropertiesAndReferences()
    {
        var camera = new UrpCameraData
        {
            camera = new GameObject().AddComponent<Camera>(), renderType = (CameraRenderType)1, targetTexture = new RenderTexture(),
            renderScale = 0.5f, clearDepth = true, cameraType = (CameraType)2, isDefaultViewport = true, isHdrEnabled = true,
            requiresDepthTexture = true, requiresOpaqueTexture = true, isSceneViewCamera = true, defaultOpaqueSortFlags = (SortingCriteria)3,
            isStereoEnabled = true, maxShadowDistance = 80, postProcessEnabled = true, volumeLayerMask = new LayerMask { value = 6 },
            volumeTrigger = new GameObject().transform, isStopNaNEnabled = true, isDitheringEnabled = true, antialiasing = (AntialiasingMode)2,
            antialiasingQuality = (AntialiasingQuality)1, resolveFinalTarget = true,
        };
        // Struct equality compares every field, and reference fields by identity, so camera,
        // targetTexture and volumeTrigger must come back as the same objects.
        Assert.Equal(camera, RoundTrip(camera));
    }

    [Fact]
    public void UnknownKeyIsSkipped()
    {
        // The unknown key holds a nested object and array, yet the known renderScale after it must
        // still load.
        File.WriteAllText(path, "{ \"key\": { \"renamed\": { \"a\": [1] }, \"renderScale\": 2 } }");
        Assert.Equal(2f, ES3.Load<UrpCameraData>("key", path).renderScale);
    }

    [Fact]
    public void SoundSettingsRoundTrip()
    {
        var sound = RoundTrip(Component<SoundManager>(("bgmVolume", 0.25f), ("seVolume", 0.75f)));
        Assert.Equal(0.25f, Field(sound, "bgmVolume").GetValue(sound));
        Assert.Equal(0.75f, Field(sound, "seVolume").GetValue(sound));
    }

    [Fact]
    public void CameraSlotsRoundTrip()
    {
        var data = RoundTrip(Component<dataManager>(("CameraData3", new CameraData())));
        Assert.IsType<CameraData>(Field(data, "CameraData3").GetValue(data));
        // Only slot 3 is set, so slot 1 must come back null rather than as an empty object.
        Assert.Null(Field(data, "CameraData1").GetValue(data));
    }

    [Fact]
    public void ArraysRoundTripAndShareOneFile()
    {
        // The null element must survive as null, and the three Saves to one path must keep each
        // other's keys.
        ES3.Save("sounds", new[] { Component<SoundManager>(("seVolume", 0.5f)), null }, path);
        ES3.Save("slots", new[] { Component<dataManager>(("CameraData5", new CameraData())) }, path);
        ES3.Save("cameras", new[] { new UrpCameraData { maxShadowDistance = 20 } }, path);
        var sounds = ES3.Load<SoundManager[]>("sounds", path);
        Assert.Equal(0.5f, Field(sounds[0], "seVolume").GetValue(sounds[0]));
        Assert.Null(sounds[1]);
        var slots = ES3.Load<dataManager[]>("slots", path);
        Assert.NotNull(Field(slots[0], "CameraData5").GetValue(slots[0]));
        Assert.Equal(20f, ES3.Load<UrpCameraData[]>("cameras", path)[0].maxShadowDistance);
    }
}
