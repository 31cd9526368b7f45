// A plain stand-in for the Unity engine; a component is its own game object.
using System;

namespace UnityEngine
{
    public class SerializeField : Attribute
    {
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public struct Quaternion
    {
        public static Quaternion identity;
    }

    public struct Vector3
    {
        public float x, y, z;
        public static Vector3 up = new Vector3(0, 1, 0);

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public void Set(float x, float y, float z)
        {
            this = new Vector3(x, y, z);
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public override string ToString()
        {
            return $"({x:F2}, {y:F2}, {z:F2})";
        }
    }

    public class Transform
    {
        public Vector3 position;

        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            var turned = System.Numerics.Vector3.Transform(new System.Numerics.Vector3(position.x - point.x, position.y - point.y, position.z - point.z),
                System.Numerics.Quaternion.CreateFromAxisAngle(new System.Numerics.Vector3(axis.x, axis.y, axis.z), angle * MathF.PI / 180));
            position = new Vector3(turned.X, turned.Y, turned.Z) + point;
        }
    }

    public class GameObject
    {
        public string name;
        public Transform transform = new Transform();
        public bool activeSelf = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        /// <summary>
        /// Unlike Unity, which clones the original with its field values, this stub makes a new
        /// default instance of the same type, copying no fields and ignoring the rotation.
        /// </summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : GameObject
        {
            var copy = (T)Activator.CreateInstance(original.GetType());
            copy.transform.position = position;
            return copy;
        }
    }

    public class MonoBehaviour : GameObject
    {
        public GameObject gameObject => this;
    }
}
