// Stand-in for the Unity engine and NGUI: only what these scripts call of them.
namespace UnityEngine;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

public struct Vector3
{
    public float x, y, z;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public class MonoBehaviour
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Transform : MonoBehaviour
{
    public List<Transform> children = new();
    public Transform FindChild(string path) => path.Split('/').Aggregate(this, (t, name) => t?.children.Find(c => c.gameObject.name == name));
}

public class GameObject
{
    public string name;
    public bool activeSelf = true;
    public Transform transform;
    private List<MonoBehaviour> scripts = new();

    public GameObject(string name, GameObject parent = null)
    {
        this.name = name;
        transform = AddComponent<Transform>();
        parent?.transform.children.Add(transform);
    }

    public T GetComponent<T>() => scripts.OfType<T>().FirstOrDefault();
    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        var script = new T { gameObject = this };
        scripts.Add(script);
        return script;
    }
    public void SetActive(bool value) => activeSelf = value;
    /// <summary>
    /// Unmatched names are silently skipped; Unity by default logs an error when no script receives
    /// the message.
    /// </summary>
    public void SendMessage(string methodName, params object[] value)
    {
        foreach (var script in scripts)
            script.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(script, value);
    }
}

public class UIWidget : MonoBehaviour { }

public class UIEventListener : MonoBehaviour
{
    public Action<GameObject> onClick;
    public static UIEventListener Get(GameObject go) => NGUITools.AddMissingComponent<UIEventListener>(go);
}

public static class NGUITools
{
    public static T AddMissingComponent<T>(GameObject go) where T : MonoBehaviour, new() => go.GetComponent<T>() ?? go.AddComponent<T>();
    /// <summary>
    /// Copies only the prefab's name, no components; NGUI instantiates a full copy of the prefab.
    /// </summary>
    public static GameObject AddChild(GameObject parent, GameObject prefab) => new(prefab.name, parent);
}
