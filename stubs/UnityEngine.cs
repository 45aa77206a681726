// A plain stand-in for the Unity engine, not the engine: only the members that the code calls.
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Quaternion
    {
    }

    public class Transform
    {
        public Vector3 position;
        public Quaternion rotation;
    }

    public class Object
    {
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            // This stub ignores original and returns a new empty GameObject at the given pose,
            // unlike Unity, which clones original.
            return new GameObject { transform = new Transform { position = position, rotation = rotation } };
        }
    }

    public class GameObject
    {
        public Transform transform = new Transform();
        internal List<MonoBehaviour> components = new List<MonoBehaviour>();

        public virtual T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }
    }

    public class MonoBehaviour : Object
    {
        internal GameObject gameObject;

        public virtual T GetComponent<T>() where T : MonoBehaviour
        {
            return (T)gameObject.components.Find(component => component is T);
        }
    }

    public static class Random
    {
        public static int Range(int min, int max)
        {
            return System.Random.Shared.Next(min, max);
        }
    }
}
