// Stand-in for Unity's UnityEngine.Object: the engine is not rebuilt, this lets the scripts run.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// Clones a GameObject with its components and child objects. A field of a copied component
        /// that points into the cloned object points at its clone.
        /// </summary>
        public static Object Instantiate(Object original)
        {
            var clones = new Dictionary<Object, Object>();
            GameObject clone = Clone((GameObject)original, clones);
            foreach (Object copy in clones.Values)
            {
                for (Type type = copy.GetType(); type != typeof(Object); type = type.BaseType)
                {
                    foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (field.GetValue(copy) is Object value && clones.TryGetValue(value, out Object mapped))
                            field.SetValue(copy, mapped);
                    }
                }
            }
            return clone;
        }

        static GameObject Clone(GameObject original, Dictionary<Object, Object> clones)
        {
            var clone = new GameObject();
            clone.SetActive(original.activeSelf);
            clones[original] = clone;
            clones[original.transform] = clone.transform;
            foreach (Component component in original.components)
            {
                if (component is Transform)
                    continue;
                var copy = (Component)component.MemberwiseClone();
                clone.components.Add(copy);
                clones[component] = copy;
                if (copy is MonoBehaviour behaviour)
                    PlayerLoop.unstarted.Add(behaviour);
            }
            for (int i = 0; i < original.transform.childCount; i++)
                Clone(original.transform.GetChild(i).gameObject, clones).transform.parent = clone.transform;
            return clone;
        }

        /// <summary>
        /// There is one scene and it is never unloaded, so every object already lives on.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
        }
    }
}
