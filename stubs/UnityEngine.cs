// Plain stand-in for the Unity engine: only what this project calls.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
namespace UnityEngine;
public class Object
{
    public string name;
    public static GameObject Instantiate(GameObject original)
    {
        GameObject copy = new(original.name + "(Clone)");
        original.components.ForEach(component => copy.Add((Component)component.MemberwiseClone()));
        return copy;
    }
}
public class GameObject : Object
{
    public static List<GameObject> All = new();
    public string tag;
    public bool activeSelf = true;
    internal List<Component> components = new();
    public GameObject(string name)
    {
        this.name = name;
        All.Add(this);
    }
    public void SetActive(bool value) => activeSelf = value;
    public T AddComponent<T>() where T : Component, new() => (T)Add(new T());
    internal Component Add(Component component)
    {
        component.gameObject = this;
        components.Add(component);
        return component;
    }
    /// <summary>
    /// Only non-public instance methods are found, unlike Unity, which also calls public ones.
    /// </summary>
    public void SendMessage(string methodName, params object[] arguments) => components.ForEach(component => component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, arguments));
}
public class Component : Object
{
    public GameObject gameObject;
    public string tag => gameObject.tag;
}
public class Collider : Component;
public class MonoBehaviour : Component
{
    internal static List<IEnumerator> waiting = new();
    static HashSet<GameObject> started = new();
    public static void Frame(float deltaTime)
    {
        foreach (GameObject gameObject in GameObject.All.FindAll(o => o.activeSelf))
        {
            // Start runs once per object, unlike Unity, which runs it once per component:
            // components added later never start.
            if (started.Add(gameObject))
            {
                gameObject.SendMessage("Start");
            }
            gameObject.SendMessage("Update");
        }
        foreach (IEnumerator routine in waiting.ToArray())
        {
            // Every yield must be a WaitForSeconds; Unity also accepts null.
            if ((((WaitForSeconds)routine.Current).seconds -= deltaTime) <= 0 && waiting.Remove(routine))
            {
                StartCoroutine(routine);
            }
        }
    }
    public void StartCoroutine(string methodName) => StartCoroutine((IEnumerator)GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null));
    public static void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext())
        {
            waiting.Add(routine);
        }
    }
}
public class WaitForSeconds(float seconds)
{
    internal float seconds = seconds;
}
public static class Debug
{
    public static void Log(object message) => System.Console.WriteLine(message);
}
public static class Random
{
    public static int Range(int minInclusive, int maxExclusive) => System.Random.Shared.Next(minInclusive, maxExclusive);
}
