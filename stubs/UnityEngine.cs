// Stand-in for the Unity engine: the members AdmobManager uses, run by a clock the host moves.
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public static void Destroy(Object obj) => Console.WriteLine("Destroyed");

    // No scenes here to unload.
    public static void DontDestroyOnLoad(Object target) { }
}

public class GameObject : Object { }

public class MonoBehaviour : Object
{
    public GameObject gameObject = new GameObject();

    /// <summary>
    /// Start is queued for the next clock advance after new; in Unity the engine calls Start
    /// itself, and components are never created with new.
    /// </summary>
    public MonoBehaviour() => Invoke("Start", 0);

    public void Invoke(string methodName, float time)
    {
        MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        Time.calls.Add((Time.time + time, () => method.Invoke(this, null)));
    }
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class Time
{
    internal static readonly List<(float due, Action call)> calls = new();

    public static float time { get; private set; }

    public static void Advance(float seconds)
    {
        time += seconds;
        List<(float due, Action call)> due = calls.FindAll(c => c.due <= time);
        calls.RemoveAll(c => c.due <= time);
        due.ForEach(c => c.call());
    }
}
