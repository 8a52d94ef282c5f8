// A plain stand-in for the Unity engine: only what src/, the example and the tests call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    internal static List<Object> all = new();
    public string name;

    public Object() => all.Add(this);
}

public class GameObject : Object
{
    List<MonoBehaviour> components = new();
    public string tag;
    public bool activeSelf = true;
    public Transform transform = new();

    public GameObject(string name) => this.name = name;

    public bool CompareTag(string tag) => this.tag == tag;

    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public void SendMessage(string methodName, object value)
    {
        foreach (MonoBehaviour component in components)
        {
            // Finds only non-public methods and skips objects without one silently; Unity also
            // calls public ones and by default logs an error when nothing receives.
            MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic);
            method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
        }
    }
}

public class MonoBehaviour : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

public class Collider : MonoBehaviour
{
    public bool CompareTag(string tag) => gameObject.CompareTag(tag);
}

public class Camera : MonoBehaviour
{
    public static Camera main => all.Find(o => o is Camera camera && camera.gameObject.CompareTag("MainCamera")) as Camera;
}

public class Transform
{
    public Vector3 position;

    /// <summary>
    /// Unlike Unity, ignores rotation and returns the direction unchanged.
    /// </summary>
    public Vector3 TransformDirection(Vector3 direction) => direction;

    public void Translate(Vector3 translation, Space relativeTo) => position = new Vector3 { x = position.x + translation.x, y = position.y + translation.y, z = position.z + translation.z };
}

public enum Space { World }

public struct Vector3
{
    public float x, y, z;
    public static Vector3 left => new Vector3 { x = -1 };

    public void Normalize() => this *= 1 / (float)Math.Sqrt(x * x + y * y + z * z);

    public static Vector3 operator *(Vector3 vector, float factor) => new Vector3 { x = vector.x * factor, y = vector.y * factor, z = vector.z * factor };
}

public static class Resources
{
    public static Object[] FindObjectsOfTypeAll(Type type) => (Object[])new ArrayList(Object.all.FindAll(type.IsInstanceOfType)).ToArray(type);
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class Time
{
    /// <summary>
    /// Writable here; in Unity both are read-only.
    /// </summary>
    public static float time, deltaTime;
}
