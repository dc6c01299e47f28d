// Stand-in for the Unity engine, which is not rebuilt: only the members that the project's code and its example call.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        // Copies the component onto a new GameObject with the original's name and active state.
        public static T Instantiate<T>(T original) where T : Component
        {
            GameObject copy = new GameObject(original.gameObject.name);
            copy.SetActive(original.gameObject.activeSelf);
            return copy.Add((T)original.MemberwiseClone());
        }
    }

    public class GameObject : Object
    {
        public string name;
        public bool activeSelf = true;
        List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            return Add(new T());
        }

        internal T Add<T>(T component) where T : Component
        {
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component
    {
    }
}
