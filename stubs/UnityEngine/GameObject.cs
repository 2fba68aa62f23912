// Stand-in for Unity's GameObject: holds its components, in the order they were added.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Holds components in a list, Transform first; AddComponent queues each MonoBehaviour for
    /// Start and calls Awake and OnEnable at once.
    /// </summary>
    public class GameObject : Object
    {
        internal List<Component> components = new List<Component>();

        public Transform transform { get; }

        public bool activeSelf { get; private set; } = true;

        public GameObject()
        {
            transform = new Transform();
            transform.gameObject = this;
            components.Add(transform);
        }

        /// <summary>
        /// Adds first each component that the type's RequireComponent names and the object lacks,
        /// then calls the new component's Awake and OnEnable.
        /// </summary>
        public Component AddComponent(Type type)
        {
            foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                foreach (Type requiredType in required.types)
                {
                    if (GetComponent(requiredType) == null)
                        AddComponent(requiredType);
                }
            }
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour behaviour)
            {
                PlayerLoop.unstarted.Add(behaviour);
                behaviour.Call("Awake");
                behaviour.Call("OnEnable");
            }
            return component;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            return components.Find(type.IsInstanceOfType);
        }

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }

        public void SetActive(bool value)
        {
            // Unlike Unity, no OnEnable or OnDisable runs here.
            activeSelf = value;
        }
    }
}
