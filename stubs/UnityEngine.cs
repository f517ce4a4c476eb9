// A plain stand-in for the Unity engine, not the engine itself: only what the game's scripts and Program.cs call.
using System.Reflection;
namespace UnityEngine;
public record struct Vector2(float x, float y);
public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
}
/// <summary>
/// This stub ignores all four arguments and keeps nothing, unlike Unity's Rect, which stores them.
/// </summary>
public struct Rect { public Rect(float x, float y, float width, float height) { } }
public enum KeyCode { None }
public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}
public class MonoBehaviour : Component { }
public class Transform : Component { public Vector3 position; }
public class GUIText : Component { public string text; }
public class Camera
{
    public static Camera main = new();
    /// <summary>
    /// The point comes back unchanged, unlike Unity, which maps screen pixels to world space
    /// through the camera.
    /// </summary>
    public Vector3 ScreenToWorldPoint(Vector3 position) => position;
}
public class Rigidbody2D : Component
{
    public float drag;
    public Vector2 velocity;
    Vector2 force;
    public void AddForce(Vector2 force) => this.force = new(this.force.x + force.x, this.force.y + force.y);
    void FixedUpdate()
    {
        velocity = new((velocity.x + force.x * .02f) / (1 + drag * .02f), (velocity.y + force.y * .02f) / (1 + drag * .02f));
        force = new();
        if (velocity.x * velocity.x + velocity.y * velocity.y < 1e-4f) velocity = new();
        transform.position += new Vector3(velocity.x * .02f, velocity.y * .02f, 0);
    }
}
public class GameObject
{
    static readonly List<GameObject> all = new();
    readonly List<Component> components = new();
    readonly string name;
    bool active = true;
    public Transform transform;
    public GameObject(string name) { this.name = name; all.Add(this); transform = AddComponent<Transform>(); }
    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public void SetActive(bool value) => active = value;
    public static GameObject Find(string name) => all.Find(o => o.active && o.name == name);
    public void SendMessage(string methodName)
    {
        foreach (var component in components)
            component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, null);
    }
    internal static void Broadcast(string methodName) { foreach (var o in all.FindAll(o => o.active)) o.SendMessage(methodName); }
}
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
public static class Input { public static Vector3 mousePosition; }
public static class GUI
{
    internal static string clicked;
    public static bool Button(Rect position, string text) => text == clicked;
}
public static class Application
{
    internal static bool quit;
    public static void Quit() => quit = true;
}
