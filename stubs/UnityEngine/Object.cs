// Stand-in for Unity's engine (UnityEngine.Object, Component, Behaviour, MonoBehaviour, GameObject,
// Transform): no engine can be had here, so these plain classes let the game's code run.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return PlayerLoop.Run(routine);
        }
    }

    public class Coroutine
    {
        internal IEnumerator routine;
        internal float resumeAt;
    }

    public class WaitForSeconds
    {
        internal float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class Transform : Component
    {
        public Vector3 localScale = new Vector3(1f, 1f, 1f);
        public Vector3 localPosition;
    }

    public sealed class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            Add(new Transform());
            PlayerLoop.objects.Add(this);
        }

        public bool activeSelf
        {
            get { return active; }
        }

        public Transform transform
        {
            get { return (Transform)components[0]; }
        }

        /// <summary>
        /// Only the flag changes here, unlike Unity, where activating or deactivating calls
        /// OnEnable and OnDisable.
        /// </summary>
        public void SetActive(bool value)
        {
            active = value;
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

        public T AddComponent<T>() where T : Component, new()
        {
            T component = Add(new T());
            // Awake runs here at once even on an inactive object, unlike Unity, which holds Awake
            // until the object is first made active.
            PlayerLoop.Call(component, "Awake");
            return component;
        }

        internal IEnumerable<Component> Components
        {
            get { return components; }
        }

        T Add<T>(T component) where T : Component
        {
            component.gameObject = this;
            component.name = name;
            components.Add(component);
            return component;
        }
    }
}
