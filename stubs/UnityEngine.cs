// Stand-in for the Unity engine (it can't run here): only what the code uses.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class SerializeField : System.Attribute { }
public record struct Vector2(float x, float y)
{
    public static Vector2 operator *(Vector2 vector, float factor) => new(vector.x * factor, vector.y * factor);
    public override string ToString() => $"({x}, {y})";
}
public record struct Vector3(float x, float y, float z);
public class Transform { public Vector3 localScale = new(1, 1, 1); }
public class Sprite { public string name; }
public class GameObject
{
    public Transform transform = new();
    internal List<Component> components = new();
    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }
    /// <summary>
    /// Public methods are ignored and a missing method is skipped here, unlike Unity, which calls
    /// them too and by default logs an error.
    /// </summary>
    public void SendMessage(string methodName)
    {
        foreach (var component in components)
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
    }
}
public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}
public class MonoBehaviour : Component { }
public class Rigidbody2D : Component { public Vector2 velocity; }
public class SpriteRenderer : Component { public Sprite sprite; }
public class Animator : Component
{
    Dictionary<string, bool> bools = new();
    public void SetBool(string name, bool value) => bools[name] = value;
    public bool GetBool(string name) => bools.GetValueOrDefault(name);
}
public static class Input
{
    public static Dictionary<string, float> axes = new();
    /// <summary>
    /// An unset axis gives 0 here; Unity throws instead.
    /// </summary>
    public static float GetAxis(string name) => axes.GetValueOrDefault(name);
}
public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}
