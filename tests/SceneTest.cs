using System;
using System.IO;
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
}
