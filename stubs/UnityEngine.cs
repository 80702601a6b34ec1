// Stand-in for the Unity engine: no drawing and no physics, only what src/ and example/ call.
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    /// <summary>
    /// Only Instantiate adds objects here, whereas Unity places every new GameObject in the scene.
    /// </summary>
    public static List<GameObject> scene = new();
    public List<Component> components = new();
    public string tag, name;
    public bool activeSelf = true;

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public void SetActive(bool value) => activeSelf = value;

    public void SendMessage(string method, params object[] args)
    {
        foreach (Component component in components)
        {
            component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, args);
        }
    }
}

public class Component
{
    public GameObject gameObject;
    /// <summary>
    /// Each component owns its own Transform here, whereas Unity shares one per GameObject.
    /// </summary>
    public Transform transform = new();
    public string tag => gameObject.tag;
    public string name => gameObject.name;

    /// <summary>
    /// Removes the object at once, whereas Unity destroys it at the end of the frame.
    /// </summary>
    public static void Destroy(GameObject target) => GameObject.scene.Remove(target);

    public static GameObject Instantiate(GameObject original)
    {
        GameObject copy = new GameObject { tag = original.tag };
        foreach (Component component in original.components)
        {
            copy.components.Add((Component)component.MemberwiseClone());
            copy.components[^1].gameObject = copy;
        }
        GameObject.scene.Add(copy);
        copy.SendMessage("Start");
        return copy;
    }
}

public class MonoBehaviour : Component { }
public class Collider2D : Component { }
public class Rigidbody2D : Component { public float gravityScale; }
public class Renderer : Component { public Material material; }
public class Material { }
public class Transform { public Quaternion rotation; }
public struct Vector3 { public static Vector3 forward; }

public struct Quaternion
{
    public float angle;
    public static Quaternion AngleAxis(float angle, Vector3 axis) => new() { angle = angle };
    public static Quaternion Slerp(Quaternion a, Quaternion b, float t) => new() { angle = a.angle + (b.angle - a.angle) * t };
}

public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}

public static class PlayerPrefs
{
    /// <summary>
    /// Kept in memory only, whereas Unity saves these between runs.
    /// </summary>
    static Dictionary<string, int> values = new();
    public static int GetInt(string key, int defaultValue) => values.GetValueOrDefault(key, defaultValue);
    public static void SetInt(string key, int value) => values[key] = value;
}

public static class Application
{
    public static Action[] levels;
    public static int loadedLevel;

    public static void LoadLevel(int index)
    {
        loadedLevel = index;
        GameObject.scene.Clear();
        levels[index]();
    }
}
