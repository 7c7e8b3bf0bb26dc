// Plain stand-in for the Unity engine, which can't run here: only what the scripts, the start and the tests call.
using System.Reflection;

namespace UnityEngine;

/// <summary>
/// Imitates only the Unity members the scripts and tests use; Engine.Step runs one frame for every
/// behaviour a GameObject created, and advances Time.time only afterwards.
/// </summary>
public struct Vector2
{
    public float x, y;
    public Vector2(float x, float y) { this.x = x; this.y = y; }
    public static Vector2 zero => new(0, 0);
    public Vector2 normalized { get { float m = MathF.Sqrt(x * x + y * y); return m == 0 ? zero : new(x / m, y / m); } }
    public static Vector2 operator *(Vector2 a, float f) => new(a.x * f, a.y * f);
}

public struct Vector3 { public static Vector3 zero => default; }

public class Transform { public Vector3 position { get; set; } }

public class Rigidbody2D { public Vector2 velocity { get; set; } }

public class GameObject
{
    readonly List<object> components = new();
    public Transform transform { get; } = new();

    public GameObject(string name, params Type[] components)
    {
        foreach (Type type in components)
        {
            object component = Activator.CreateInstance(type);
            if (component is MonoBehaviour behaviour) { behaviour.gameObject = this; Engine.behaviours.Add(behaviour); }
            this.components.Add(component);
        }
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}

public class MonoBehaviour
{
    internal bool started;
    internal readonly List<(float time, string methodName)> invokes = new();
    public GameObject gameObject { get; internal set; }
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    public void Invoke(string methodName, float time) => invokes.Add((Time.time + time, methodName));
}

// As Unity's default Input Manager maps the keys held this frame.
public static class Input
{
    public static string keys = "";
    public static float GetAxisRaw(string axisName) => axisName == "Horizontal" ? Held('d') - Held('a') : Held('w') - Held('s');
    static float Held(char key) => keys.Contains(key) ? 1 : 0;
}

public static class Time { public static float time; }

public static class Random
{
    static readonly System.Random random = new();
    public static int Range(int minInclusive, int maxExclusive) => random.Next(minInclusive, maxExclusive);
}

public static class Engine
{
    internal static readonly List<MonoBehaviour> behaviours = new();

    // One frame of Unity's player loop: Start once, then the Invokes whose time has come, then Update.
    public static void Step(float deltaTime)
    {
        foreach (MonoBehaviour behaviour in behaviours)
        {
            if (!behaviour.started) { behaviour.started = true; Call(behaviour, "Start"); }
            foreach (var invoke in behaviour.invokes.Where(i => i.time <= Time.time).ToList())
            {
                behaviour.invokes.Remove(invoke);
                Call(behaviour, invoke.methodName);
            }
            Call(behaviour, "Update");
        }
        Time.time += deltaTime;
    }

    /// <summary>
    /// Finds only non-public instance methods, so a public Start or Update is skipped, unlike
    /// Unity, which calls them whatever their access.
    /// </summary>
    static void Call(MonoBehaviour behaviour, string methodName) =>
        behaviour.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(behaviour, null);
}
