// Stands in for Unity: only what SplineAnimationController calls.
using System.Reflection;

namespace UnityEngine;

public enum KeyCode
{
    None, Space, End, Equals, Plus, Minus, LeftShift, RightShift, Escape
}

public static class Input
{
    // Set by the host for the current frame.
    public static KeyCode keyDown;

    public static bool GetKeyDown(KeyCode key) => key == keyDown;
}

public class GameObject
{
    public bool activeSelf = true;

    public void SetActive(bool value) => activeSelf = value;
}

public class Component
{
    public GameObject gameObject = new GameObject();

    /// <summary>
    /// Invokes it on this component alone, throwing if absent; Unity sends it to every component on
    /// the GameObject.
    /// </summary>
    public void SendMessage(string methodName) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
}

public class MonoBehaviour : Component
{
}

public class Camera : Component
{
}

public static class Mathf
{
    public static float Max(float a, float b) => System.Math.Max(a, b);
}

public static class Application
{
    public static bool isQuitting;

    public static void Quit() => isQuitting = true;
}

public static class Debug
{
    public static void Log(object message) => System.Console.WriteLine(message);
}
