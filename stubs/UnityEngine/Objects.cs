// Stands in for the Unity engine: objects, components and the scene that holds them.
namespace UnityEngine;

public class Object
{
    public string name;

    public static GameObject Instantiate(GameObject original, Transform parent)
    {
        var copy = new GameObject { name = original.name, tag = original.tag };
        foreach (var c in original.components)
        {
            var k = (Component)c.MemberwiseClone();
            k.gameObject = copy;
            copy.components.Add(k);
        }
        copy.transform.SetParent(parent, true);
        copy.transform.localPosition = original.transform.localPosition;
        copy.transform.localScale = original.transform.localScale;
        return copy;
    }

    public static void Destroy(Object obj)
    {
        // Handles only a GameObject, removing it from the scene at once and leaving its children.
        // Unity waits for the frame's end, takes the children too, and also removes components.
        if (obj is GameObject g) StandIn.scene.Remove(g);
    }
}

public class GameObject : Object
{
    internal readonly List<Component> components = new();
    public string tag;
    public bool activeSelf { get; private set; } = true;
    public Transform transform { get; }
    public GameObject gameObject => this;

    public GameObject()
    {
        transform = new Transform { gameObject = this };
        StandIn.scene.Add(this);
    }

    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

    public Component AddComponent(Type type)
    {
        var c = (Component)Activator.CreateInstance(type);
        c.gameObject = this;
        components.Add(c);
        return c;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public static GameObject FindGameObjectWithTag(string tag) => StandIn.scene.Find(g => g.tag == tag);
}

public class Component : Object
{
    public GameObject gameObject { get; internal set; }
    public Transform transform => gameObject.transform;
}

public class Transform : Component
{
    public Transform parent { get; private set; }
    public Vector3 localPosition;
    public Vector3 localScale = new Vector3(1, 1, 1);

    /// <summary>
    /// worldPositionStays is ignored and localPosition never changes, unlike Unity.
    /// </summary>
    public void SetParent(Transform parent, bool worldPositionStays) => this.parent = parent;
}

public struct Vector3
{
    public float x, y, z;

    public Vector3(float x, float y, float z)
    {
        this.x = x;
        this.y = y;
        this.z = z;
    }
}

public class Sprite : Object
{
}
