// Stand-in for Unity's engine: only what the project calls.
using System.Reflection;

namespace UnityEngine;

public enum KeyCode { LeftShift, RightShift }

public struct Vector3
{
    public float y;
    public static Vector3 up => new() { y = 1 };
    public static Vector3 operator *(Vector3 v, float f) => new() { y = v.y * f };
}

public static class Mathf
{
    public static float Sqrt(float f) => MathF.Sqrt(f);
    public static float Sign(float f) => f >= 0 ? 1 : -1;
}

public static class Time
{
    public static float deltaTime;
}

public static class Input
{
    public static string[] frame;
    public static float GetAxis(string name) => float.Parse(frame[Array.IndexOf(["Horizontal", "Vertical", "Mouse X"], name)]);
    public static bool GetKey(KeyCode key) => frame.Contains(key.ToString());
}

public class MonoBehaviour
{
    public Transform transform = new();
    /// <summary>
    /// Builds a new T each call, unlike Unity, which returns the attached component.
    /// </summary>
    public T GetComponent<T>() where T : new() => new T();
    public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(this, null);
}

public class Transform
{
    public Vector3 eulerAngles;
    public void Rotate(Vector3 v) => eulerAngles.y += v.y;
}

public class CharacterController
{
    public bool isGrounded = true;
}

public class Animator
{
    /// <summary>
    /// Only prints value, unlike Unity, which sets the parameter.
    /// </summary>
    public void SetFloat(string name, float value, float dampTime, float deltaTime) => Console.Write(value + " ");
}
