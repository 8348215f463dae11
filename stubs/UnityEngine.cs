// Plain stand-in for the Unity engine: only what this project calls.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        public bool activeSelf = true;
        public Transform transform;
        internal List<Component> components = new();

        public GameObject(string name) { this.name = name; transform = AddComponent<Transform>(); }

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            components.Add(new T { gameObject = this });
            return (T)components[^1];
        }

        /// <summary>
        /// Only non-public instance methods are called here, and a message that no component
        /// receives is ignored; Unity also calls public methods and by default reports an error
        /// when there is no receiver.
        /// </summary>
        public void SendMessage(string methodName, params object[] values)
        {
            foreach (Component component in components)
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, values);
        }
    }

    public class Component
    {
        public static implicit operator bool(Component component) => component != null;
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public string name => gameObject.name;
        public T GetComponent<T>() where T : Component => gameObject.components.Find(c => c is T) as T;
    }

    public class Transform : Component { public Vector3 position; public Transform parent; }
    public class MonoBehaviour : Component { }
    public class Collider : Component { }
    public class Renderer : Component { public bool enabled = true; }

    public record struct Vector3(float x, float y, float z)
    {
        public static readonly Vector3 zero;
        public static float Distance(Vector3 a, Vector3 b) => System.Numerics.Vector3.Distance(new(a.x, a.y, a.z), new(b.x, b.y, b.z));
    }
}
