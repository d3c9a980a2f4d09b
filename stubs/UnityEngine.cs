// Stand-in for the Unity engine, with only the members called here: it draws and plays nothing.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    public string name;
    public Transform transform;
    private bool active = true;
    private List<Component> components = new();

    public GameObject(string name)
    {
        this.name = name;
        transform = AddComponent<Transform>();
    }

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        if (active)
        {
            component.Wake();
        }
        return component;
    }

    public T GetComponent<T>() => (T)(object)components.Find(c => c is T);

    /// <summary>
    /// Unlike Unity, deactivating calls no OnDisable, and a parent's active state never affects its
    /// children's components.
    /// </summary>
    public void SetActive(bool value)
    {
        if (value && !active)
        {
            components.ForEach(c => c.Wake());
        }
        active = value;
    }
}

public class Component
{
    public GameObject gameObject;
    private bool awake;
    public Transform transform => gameObject.transform;
    public string name => gameObject.name;

    public T GetComponent<T>() => gameObject.GetComponent<T>();

    internal void Wake()
    {
        if (!awake)
        {
            awake = true;
            Send("Awake");
        }
        Send("OnEnable");
    }

    internal void Send(string method) =>
        GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class Transform : Component
{
    public Transform parent;
    public Vector3 position;
    public Vector3 localScale = new(1, 1, 1);
}

public class MonoBehaviour : Component
{
    /// <summary>
    /// The delayed call runs only when Time.Pass advances past its due time, not on Unity's frame
    /// loop.
    /// </summary>
    public void Invoke(string methodName, float time) =>
        Time.invokes.Add((Time.time + time, () => Send(methodName)));
}

public record struct Vector3(float x, float y, float z)
{
    public static float Distance(Vector3 a, Vector3 b) =>
        System.Numerics.Vector3.Distance(new(a.x, a.y, a.z), new(b.x, b.y, b.z));
}

public record struct Color(float r, float g, float b, float a);

public class Camera : MonoBehaviour
{
    public static Camera main;
    /// <summary>
    /// Never set here, so it stays 0, unlike Unity, which gives the view's width over height.
    /// </summary>
    public float aspect;

    private void Awake() => main = this;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public class HideInInspector : Attribute { }

public static class Input
{
    public static bool[] mouseButtons = new bool[3];

    public static bool GetMouseButton(int button) => mouseButtons[button];
}

public class AudioClip { }

public class AudioSource : MonoBehaviour
{
    public List<AudioClip> played = new();

    public void PlayOneShot(AudioClip clip) => played.Add(clip);
}

public static class Time
{
    public static float time;
    internal static List<(float at, Action run)> invokes = new();

    public static void Pass(float seconds)
    {
        time += seconds;
        foreach (var due in invokes.FindAll(i => i.at <= time))
        {
            invokes.Remove(due);
            due.run();
        }
    }
}
