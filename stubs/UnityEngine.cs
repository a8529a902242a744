// A stand-in for the Unity engine, not the engine: only what src/ and example/ call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

#pragma warning disable CS0660, CS0661
public class Object
{
    public string name;
    bool destroyed;

    /// <summary>
    /// Takes effect at once, so == null holds straight away; Unity destroys the object at the end
    /// of the frame.
    /// </summary>
    public static void Destroy(Object obj)
    {
        obj.destroyed = true;
    }

    static bool Alive(Object obj) => !ReferenceEquals(obj, null) && !obj.destroyed;

    public static bool operator ==(Object a, Object b) => ReferenceEquals(a, b) || !Alive(a) && !Alive(b);

    public static bool operator !=(Object a, Object b) => !(a == b);
}

public class GameObject : Object
{
    public Transform transform;
    List<Component> components = new List<Component>();

    public GameObject(string name)
    {
        this.name = name;
        transform = new Transform { name = name, gameObject = this };
    }

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { name = name, gameObject = this };
        components.Add(component);
        // Start runs at once here; Unity calls it before the component's first frame update.
        foreach (string message in new[] { "Awake", "Start" })
        {
            typeof(T).GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }
        return component;
    }

    public T GetComponent<T>() where T : Component
    {
        return (T)components.Find(component => component is T);
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

public class Transform : Component
{
    List<Transform> children = new List<Transform>();
    Transform parent;

    public Transform GetChild(int index) => children[index];

    public void SetParent(Transform newParent)
    {
        parent?.children.Remove(this);
        parent = newParent;
        newParent?.children.Add(this);
    }
}

public class MonoBehaviour : Component
{
    // Runs the coroutine to its end at once, each step a frame.
    public void StartCoroutine(IEnumerator routine)
    {
        while (routine.MoveNext())
        {
        }
    }

    public void StartCoroutine(string methodName) => StartCoroutine((IEnumerator)GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null));

    // Each coroutine has run to its end already: none is left to stop.
    public void StopCoroutine(string methodName)
    {
    }
}

public class CanvasGroup : Component
{
    float value = 1.0f;
    public float alpha { get => value; set => this.value = Math.Clamp(value, 0.0f, 1.0f); }
}

public class WaitForSeconds
{
    public WaitForSeconds(float seconds)
    {
    }
}

public static class Time
{
    /// <summary>
    /// Fixed here; in Unity it is the time the last frame took.
    /// </summary>
    public const float deltaTime = 0.02f;
}

public class ContextMenu : Attribute
{
    public ContextMenu(string itemName)
    {
    }
}

public struct Vector3
{
    public float x, y, z;
}
