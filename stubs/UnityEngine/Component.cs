// Stand-in for the Unity engine, not the engine: components, the behaviours scripts derive from, and the collision message.
using System;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component
    {
        public static void print(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class Collision2D
    {
        /// <summary>The object that hit.</summary>
        public GameObject gameObject;
    }
}
