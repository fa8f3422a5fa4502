// Stand-in for the Unity engine: only what src/ and its host (example/, tests/) call. Not Unity.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject { get; internal set; }
    }

    public class GameObject
    {
        private readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : class
        {
            foreach (MonoBehaviour component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Calls the named method, private ones too, on every component that has it, as the engine
        /// calls Start and Update.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (MonoBehaviour component in components)
            {
                MethodInfo method = component.GetType().GetMethod(methodName,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method != null)
                {
                    method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
                }
            }
        }
    }

    /// <summary>
    /// Unity's log: written to standard error, not to the screen.
    /// </summary>
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public static class Random
    {
        /// <summary>
        /// A random int from min up to max, max excluded.
        /// </summary>
        public static int Range(int min, int max)
        {
            return System.Random.Shared.Next(min, max);
        }
    }
}
