// Stands in for the Unity engine.
using System.Collections;
using System.Collections.Generic;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public class MonoBehaviour
{
    public GameObject gameObject;
    public T GetComponent<T>() => gameObject.GetComponent<T>();

    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext())
            GameObject.waiting.Add(routine);
    }
}

public class GameObject
{
    static Dictionary<string, GameObject> all = new();
    internal static List<IEnumerator> waiting = new();
    List<object> components = new();

    public GameObject(string name) => all[name] = this;
    /// <summary>
    /// An unknown name throws KeyNotFoundException in this stub, unlike Unity, which returns null.
    /// </summary>
    public static GameObject Find(string name) => all[name];

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        components.Add(new T { gameObject = this });
        return (T)components[^1];
    }

    public T GetComponent<T>() => (T)components.Find(c => c is T);

    public void SendMessage(string method)
    {
        foreach (var c in components)
            c.GetType().GetMethod(method, Instance | Public | NonPublic)?.Invoke(c, null);
    }

    public static void Frame()
    {
        Time.time += 0.02f;
        foreach (var o in all.Values)
            o.SendMessage("Update");
        foreach (var routine in waiting.ToArray())
            if (((WaitForSeconds)routine.Current).until <= Time.time && !routine.MoveNext())
                waiting.Remove(routine);
    }
}

public class WaitForSeconds(float seconds)
{
    public float until = Time.time + seconds;
}

public static class Time
{
    public static float time;
}

public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public static class Input
{
    public static string key;
    public static bool GetKey(string name) => name == key;
}

public static class Application
{
    public static bool quit;
    public static void Quit() => quit = true;
}

public class AudioClip
{
}

public class AudioSource : MonoBehaviour
{
    public AudioClip clip;
    public bool isPlaying;
    public void Play() => isPlaying = true;
}

public class Animation : MonoBehaviour
{
    public bool isPlaying;
    public void Play() => isPlaying = true;
}
