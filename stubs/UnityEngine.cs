// stand-in for the engine: objects, components and a way to wake a component, nothing more.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        // a missing object counts as false.
        public static implicit operator bool(Object obj)
        {
            return obj != null;
        }
    }

    public class Component : Object
    {
        // calls the named method on this component, private ones included, as the engine does.
        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(this, null);
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class GameObject : Object
    {
        private readonly List<Component> _components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
        }

        public string name { get; }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T();
            _components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return _components.OfType<T>().FirstOrDefault();
        }
    }
}
