// Stands in for the Unity engine: random numbers, the log, saved settings and the Resources folder.
using System.Text.Json;

namespace UnityEngine;

public static class Random
{
    static System.Random random = new();

    public static void InitState(int seed) => random = new System.Random(seed);

    public static int Range(int min, int max) => random.Next(min, max);
}

public static class Debug
{
    public static void Log(object message) => Console.Error.WriteLine(message);
}

public static class PlayerPrefs
{
    /// <summary>
    /// Values live only in this dictionary for the life of the process. Unity's PlayerPrefs keep
    /// them on disk between runs.
    /// </summary>
    static readonly Dictionary<string, int> values = new();

    public static int GetInt(string key, int defaultValue = 0) => values.GetValueOrDefault(key, defaultValue);

    public static void SetInt(string key, int value) => values[key] = value;
}

// Assets come from the copy of src/Resources beside the program: a Sprite from name.png, a GameObject from name.prefab.
public static class Resources
{
    public static T[] LoadAll<T>(string path) where T : Object
    {
        var pattern = typeof(T) == typeof(Sprite) ? "*.png" : "*.prefab";
        return Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "Resources", path), pattern)
            .Order(StringComparer.Ordinal).Select(f => (T)Load(f)).ToArray();
    }

    static Object Load(string file)
    {
        var name = Path.GetFileNameWithoutExtension(file);
        if (file.EndsWith(".png")) return new Sprite { name = name };
        var prefab = new GameObject { name = name };
        StandIn.scene.Remove(prefab);
        // A prefab is a JSON object: component type name -> { public field: value }.
        foreach (var component in JsonDocument.Parse(File.ReadAllText(file)).RootElement.EnumerateObject())
        {
            var c = prefab.AddComponent(AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(component.Name)).First(t => t != null));
            foreach (var field in component.Value.EnumerateObject())
            {
                var f = c.GetType().GetField(field.Name);
                f.SetValue(c, field.Value.Deserialize(f.FieldType));
            }
        }
        return prefab;
    }
}
