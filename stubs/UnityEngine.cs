// Stand-in for the Unity engine, a host no registry serves: only the members this project calls.
using System;
using System.Reflection;
namespace UnityEngine;

public class AudioClip { public string name; }
public struct Vector3 { public static Vector3 zero; }
public class AudioSource { public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Console.WriteLine("playing " + clip.name); }

public class GameObject
{
    internal bool destroyed;
    // The engine's part: creates the component, calls Awake, then Start unless Awake destroyed the object.
    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        var component = new T { gameObject = this };
        component.Call("Awake");
        if (!destroyed) component.Call("Start");
        return component;
    }
}

public class MonoBehaviour
{
    public GameObject gameObject { get; internal set; }
    internal void Call(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
    public static void print(object message) => Console.WriteLine(message);
    public static void Destroy(GameObject obj) => obj.destroyed = true;
    public static void DontDestroyOnLoad(GameObject target) { }
}
