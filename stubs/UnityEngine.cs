// A stand-in for Unity's scripting API: the part that src/ and example/Program.cs call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;

    public Vector3(float x, float y, float z)
    {
        this.x = x;
        this.y = y;
        this.z = z;
    }

    public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
    {
        float dx = target.x - current.x, dy = target.y - current.y, dz = target.z - current.z;
        float distance = MathF.Sqrt(dx * dx + dy * dy + dz * dz);
        if (distance <= maxDistanceDelta)
            return target;
        float k = maxDistanceDelta / distance;
        return new Vector3(current.x + dx * k, current.y + dy * k, current.z + dz * k);
    }

    public override string ToString()
    {
        return string.Format("({0:0.00}, {1:0.00}, {2:0.00})", x, y, z);
    }
}

public struct Quaternion
{
    public static Quaternion identity;
}

public static class Time
{
    public static float deltaTime = 0.02f, time;
}

public static class Input
{
    public static int heldButton = -1;

    public static bool GetMouseButtonDown(int button)
    {
        return button == heldButton;
    }
}

public static class Debug
{
    public static void LogError(object message)
    {
        Console.WriteLine(message);
    }
}

public class Transform
{
    public Vector3 position;
}

public class GameObject
{
    public string name;
    public Transform transform = new Transform();
    public List<Component> components = new List<Component>();

    public GameObject(string name)
    {
        this.name = name;
    }

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T();
        component.gameObject = this;
        components.Add(component);
        return component;
    }

    public void SendMessage(string methodName)
    {
        BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        // Without a receiver this stub does nothing; Unity's SendMessage logs an error by default.
        foreach (Component component in components)
            component.GetType().GetMethod(methodName, flags)?.Invoke(component, null);
    }
}

public class Object
{
    public static List<GameObject> live = new List<GameObject>();

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        GameObject copy = new GameObject(original.name);
        foreach (Component component in original.components)
        {
            Component clone = (Component)component.MemberwiseClone();
            clone.gameObject = copy;
            copy.components.Add(clone);
        }
        copy.transform.position = position;
        live.Add(copy);
        // Start runs here, inside Instantiate; Unity calls it later, before the copy's first
        // Update.
        copy.SendMessage("Start");
        return copy;
    }

    public static void Destroy(GameObject obj)
    {
        // Removal here is immediate; Unity destroys the object only after the current Update loop.
        live.Remove(obj);
    }
}

public class Component : Object
{
    public GameObject gameObject;

    public Transform transform { get { return gameObject.transform; } }
}

public class MonoBehaviour : Component
{
}

// Stands in for the sound device: Play prints when it starts.
public class AudioSource : Component
{
    private float started;

    public float time { get { return Time.time - started; } }

    public void Play()
    {
        started = Time.time;
        Console.WriteLine(Time.time.ToString("0.00") + "s " + gameObject.name + " plays");
    }
}
