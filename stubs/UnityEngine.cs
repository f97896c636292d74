// Stand-in for the Unity engine, not Unity itself: only what the game's scripts and player/ call.
// Every GameObject is kept in one list of loaded objects, and its transform is a RectTransform.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static T[] FindObjectsOfType<T>() where T : Object =>
            GameObject.loaded.SelectMany(o => o.components.Prepend<Object>(o)).OfType<T>().ToArray();

        /// <summary>
        /// Removes the object at once, unlike Unity, which destroys it only after the current
        /// frame's Update loop.
        /// </summary>
        public static void Destroy(GameObject obj) => GameObject.loaded.Remove(obj);
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
    }

    public class RectTransform : Transform
    {
        public Vector2 anchoredPosition
        {
            get => new Vector2(localPosition.x, localPosition.y);
            set => localPosition = new Vector3(value.x, value.y, localPosition.z);
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> loaded = new();
        internal readonly List<Component> components = new();

        public readonly Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            // Every object gets a RectTransform here, unlike Unity, where a new GameObject gets a
            // plain Transform.
            transform = AddComponent<RectTransform>();
            loaded.Add(this);
        }

        public static GameObject Find(string name) => loaded.Find(o => o.name == name);

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
    }

    public class Sprite : Object
    {
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
    }

    public static class Screen
    {
        /// <summary>
        /// A fixed height, unlike Unity, which reports the real screen's.
        /// </summary>
        public static int height => 1920;
    }

    public static class Random
    {
        public static int seed;
    }

    public static class Resources
    {
        // Like Unity, null for a missing resource.
        public static T Load<T>(string path) where T : Object, new() =>
            File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png")) ? new T { name = path } : null;
    }

    public static class Application
    {
        public static string loadedLevelName;
        public static bool isPlaying = true;

        /// <summary>
        /// Only records the name, unlike Unity, which loads the scene's objects.
        /// </summary>
        public static void LoadLevel(string name) => loadedLevelName = name;

        public static void Quit() => isPlaying = false;
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        private UnityAction listeners;

        public void AddListener(UnityAction call) => listeners += call;

        public void Invoke() => listeners?.Invoke();
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Sprite sprite;
    }

    public class Button : MonoBehaviour
    {
        public Events.UnityEvent onClick = new();
    }
}
