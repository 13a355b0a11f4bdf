using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The tests share the engine stand-in's static state, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts each test from a fresh engine, with the log captured, and builds a scene's objects.
/// </summary>
public abstract class SceneTest
{
    protected readonly StringWriter log = new StringWriter();

    protected SceneTest(string scene = "")
    {
        Engine.Reset(scene);
        Console.SetOut(log);
    }

    protected static GameObject Obj(string name = "obj", bool active = true, GameObject parent = null)
    {
        GameObject go = new GameObject(name);
        go.SetActive(active);
        if (parent != null) go.transform.SetParent(parent.transform);
        return go;
    }

    protected static T Add<T>(string name = null) where T : Component, new()
    {
        return Obj(name ?? typeof(T).Name).AddComponent<T>();
    }

    /// <summary>
    /// Adds a T whose GameObject fields each hold a new object named as the field.
    /// </summary>
    protected static T Filled<T>(bool active = false) where T : Component, new()
    {
        T component = Add<T>();
        foreach (FieldInfo f in typeof(T).GetFields().Where(f => f.FieldType == typeof(GameObject)))
        {
            f.SetValue(component, Obj(f.Name, active));
        }
        return component;
    }

    /// <summary>
    /// The names of the active objects that the components' GameObject fields hold.
    /// </summary>
    protected static string[] Shown(params Component[] owners)
    {
        return owners.SelectMany(o => o.GetType().GetFields()
                .Where(f => f.FieldType == typeof(GameObject))
                .Select(f => (GameObject)f.GetValue(o)))
            .Where(g => g.activeSelf).Select(g => g.name).ToArray();
    }
}
