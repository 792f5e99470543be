// A plain stand-in for the Unity engine, not Unity: only the members that the scripts, the example
// and the tests call. Sounds, boxes and level loads are written to standard output.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject
    {
        internal readonly List<Component> components = new List<Component>();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }
    }

    public class Component
    {
        public GameObject gameObject;

        /// <summary>
        /// The component of that type on the same object, or null when there is none.
        /// </summary>
        public Component GetComponent(Type type)
        {
            return gameObject.components.Find(type.IsInstanceOfType);
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class AudioSource : Component
    {
        public void Play()
        {
            Console.WriteLine("AudioSource plays");
        }

        public void Play(ulong delay)
        {
            Console.WriteLine("AudioSource plays after " + delay + " samples");
        }
    }

    public static class Time
    {
        /// <summary>
        /// Set by whoever runs the frames.
        /// </summary>
        public static float deltaTime;
    }

    public record struct Rect(float x, float y, float width, float height);

    public static class GUI
    {
        public static void Box(Rect position, string text)
        {
            Console.WriteLine("Box " + position + ": " + text);
        }
    }

    public static class Application
    {
        /// <summary>
        /// The level last asked for; null until then.
        /// </summary>
        public static string loadedLevelName;

        public static void LoadLevel(string name)
        {
            Console.WriteLine("LoadLevel " + name);
            loadedLevelName = name;
        }
    }
}
