// Stand-in for the Unity engine: only what src/AdsManger.cs calls. AddComponent does the engine's start.
using System;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    /// <summary>
    /// This does nothing in the stub, unlike Unity, where the object is destroyed.
    /// </summary>
    public static void Destroy(Object obj) { }
    public static void DontDestroyOnLoad(Object obj) { }
}

public class GameObject : Object
{
    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        var script = new T { gameObject = this };
        typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
        return script;
    }
}

public class MonoBehaviour : Object
{
    public GameObject gameObject { get; internal set; }
    public static void print(object message) => Console.WriteLine(message);
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}
