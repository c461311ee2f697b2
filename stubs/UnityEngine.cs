/*
 * Stand-in for the Unity engine: only the members that src/ calls. The math is System.Numerics.
 */
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Quaternion;
using System;
using System.Numerics;

namespace UnityEngine
{
    public class SerializeField : Attribute { }

    public class MonoBehaviour { }

    public class Transform
    {
        public Vector3 position;
        public Quaternion rotation;
    }

    public enum KeyCode { None, Escape }

    public static class Input
    {
        public static KeyCode pressed;

        public static bool GetKeyDown(KeyCode key) => key == pressed;
    }

    public static class Application
    {
        /// <summary>
        /// Ends the process at once with exit code 0, within the call; Unity's Application.Quit
        /// instead takes effect later and is ignored in the Editor.
        /// </summary>
        public static void Quit() => Environment.Exit(0);
    }

    public static class Debug
    {
        public static void LogWarning(object message) => Console.Error.WriteLine(message);
    }

    public static class MathExtensions
    {
        extension(Vector3)
        {
            public static Vector3 up => Vector3.UnitY;
            public static Vector3 forward => Vector3.UnitZ;
        }

        extension(Quaternion)
        {
            public static Vector3 operator *(Quaternion rotation, Vector3 point) => Vector3.Transform(point, rotation);

            public static Quaternion LookRotation(Vector3 forward, Vector3 upwards) =>
                Quaternion.CreateFromRotationMatrix(Matrix4x4.CreateWorld(Vector3.Zero, -forward, upwards));
        }
    }
}
