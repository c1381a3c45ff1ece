// A plain stand-in for the Unity engine: only what the scripts and the example call.
global using Vector2 = UnityEngine.Vector3;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

// The scripts are 2D: vectors lie in the plane.
public record struct Vector3(float x, float y)
{
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y);
    public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => new(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t);
    public static float Distance(Vector3 a, Vector3 b) => float.Hypot(a.x - b.x, a.y - b.y);
    public static Vector3 MoveTowards(Vector3 a, Vector3 b, float step) => Distance(a, b) <= step ? b : Lerp(a, b, step / Distance(a, b));
}

public struct Quaternion { public static Quaternion identity; }

public static class Random { public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min); }

public static class Time { public static float deltaTime; }

public record WaitForSeconds(float seconds);

public class GameObject
{
    public Transform transform = new();
    public List<Component> components;
    public GameObject(params Component[] added) { components = new(added) { transform }; components.ForEach(c => c.gameObject = this); }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}

public class Transform : Component
{
    public Vector3 position;
    public List<Transform> children = new();
    Transform p;
    public Transform parent { get => p; set { p?.children.Remove(this); p = value; value?.children.Add(this); } }
}

public class SpriteRenderer : Component { public bool enabled = true; }

public class MonoBehaviour : Component
{
    // Each coroutine with its owner and the time it still waits.
    static List<(MonoBehaviour, IEnumerator, float)> coroutines = new();

    /// <summary>
    /// Runs OnEnable or OnDisable on each set, even with no change, unlike Unity.
    /// </summary>
    public bool enabled { set => GetType().GetMethod(value ? "OnEnable" : "OnDisable", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null); }

    /// <summary>
    /// Ignores the original and rotation, returning a new empty GameObject at the position; Unity
    /// clones the original.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) => new() { transform = { position = position } };
    /// <summary>
    /// Only detaches from the parent; Unity destroys the object.
    /// </summary>
    public static void Destroy(GameObject g) => g.transform.parent = null;
    public void StartCoroutine(IEnumerator e) { if (e.MoveNext()) coroutines.Add((this, e, (e.Current as WaitForSeconds)?.seconds ?? 0)); }
    public void StopAllCoroutines() => coroutines.RemoveAll(c => c.Item1 == this);

    // The engine's loop: resumes each coroutine whose wait is over.
    public static void Frame(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        var due = coroutines;
        coroutines = new();
        foreach (var (m, e, wait) in due)
            if (wait > deltaTime) coroutines.Add((m, e, wait - deltaTime));
            else m.StartCoroutine(e);
    }
}
