// Stand-in for the Unity engine: what src/ and example/ call; a frame is gravity, Update, LateUpdate.
using System.Reflection;
using UnityEngine.SocialPlatforms;

namespace UnityEngine;

public record struct Vector2(float x, float y);
public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
}
public class Transform { public Vector3 position; }
public enum ForceMode2D { Impulse }
public record Collision2D(GameObject gameObject);
/// <summary>
/// Fixed at 1/60 here, while Unity measures each frame's real duration.
/// </summary>
public static class Time { public const float deltaTime = 1f / 60; }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
public static class Social { public static ILocalUser localUser; }
/// <summary>
/// Ignores the button number and returns the shared touched flag, while Unity checks the given
/// button.
/// </summary>
public static class Input { public static bool touched; public static bool GetMouseButtonDown(int button) => touched; }
public static class PlayerPrefs
{
    static readonly Dictionary<string, int> saved = [];
    public static void SetInt(string key, int value) => saved[key] = value;
    public static int GetInt(string key) => saved.GetValueOrDefault(key);
}
public class MonoBehaviour
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    /// <summary>
    /// Throws when no component matches, while Unity returns null.
    /// </summary>
    public T GetComponent<T>() => gameObject.components.OfType<T>().First();
    public void SendMessage(string methodName) => gameObject.SendMessage(methodName);
}
public class Rigidbody2D : MonoBehaviour
{
    public Vector2 velocity;
    /// <summary>
    /// Ignores the mode, while Unity's impulse divides the force by the body's mass.
    /// </summary>
    public void AddForce(Vector2 force, ForceMode2D mode) => velocity = new(velocity.x + force.x, velocity.y + force.y);
}
public class GameObject
{
    public static readonly List<GameObject> scene = [];
    public readonly string tag;
    public readonly Transform transform = new();
    public readonly MonoBehaviour[] components;
    public GameObject(string tag, params MonoBehaviour[] components)
    {
        (this.tag, this.components) = (tag, components);
        foreach (var component in components) component.gameObject = this;
        scene.Add(this);
    }
    public void SendMessage(string methodName, params object[] value)
    {
        foreach (var component in components)
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, value);
    }
    public static void Frame()
    {
        foreach (var body in scene.SelectMany(o => o.components.OfType<Rigidbody2D>()))
        {
            body.velocity.y -= 9.81f * Time.deltaTime;
            body.transform.position += new Vector3(body.velocity.x, body.velocity.y, 0) * Time.deltaTime;
        }
        foreach (var o in scene) o.SendMessage("Update");
        foreach (var o in scene) o.SendMessage("LateUpdate");
    }
    public static void Contact(GameObject a, GameObject b)
    {
        a.SendMessage("OnCollisionEnter2D", new Collision2D(b));
        b.SendMessage("OnCollisionEnter2D", new Collision2D(a));
    }
}
