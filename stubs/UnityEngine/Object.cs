// A stand-in for the Unity engine: its objects, components and behaviours, with only the members that
// src/ calls and that the host needs. The messages are found by name, as Unity finds them.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// Takes effect at the end of the current frame.
        /// </summary>
        public static void Destroy(Object obj)
        {
            Player.doomed.Add(obj);
        }

        /// <summary>
        /// Keeps the object, or the object of the given component, when another scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject owner = target as GameObject ?? ((Component)target).gameObject;
            owner.persistent = true;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component
    {
        internal bool awoken;
        internal bool started;

        /// <summary>
        /// Runs the routine at once up to its first yield; the player loop resumes it.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Player.Run(new Player.Routine { owner = this, steps = routine });
        }

        /// <summary>
        /// Calls the message of that name, private or public, where this behaviour has one.
        /// </summary>
        internal void Send(string message)
        {
            MethodInfo method = GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
            method?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        internal bool persistent;
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            Player.objects.Add(this);
        }

        public bool activeSelf { get; private set; } = true;

        /// <summary>
        /// Showing wakes behaviours that have had no Awake yet; hiding stops their coroutines for good.
        /// </summary>
        public void SetActive(bool value)
        {
            activeSelf = value;
            if (value)
            {
                Player.Awaken(new List<GameObject> { this });
            }
            else
            {
                Player.Stop(routine => routine.owner.gameObject == this);
            }
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { name = name, gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// The first active object with that tag, or null where there is none.
        /// </summary>
        public static GameObject FindWithTag(string tag)
        {
            return Player.objects.Find(found => found.activeSelf && found.tag == tag);
        }
    }
}
