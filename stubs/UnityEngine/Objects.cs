// Stand-in for the engine (UnityEngine 4.x API), which is a host program and is not rebuilt here:
// scene objects, components, the transform hierarchy and messages by name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        /// <summary>Copies a GameObject with its components and children into the scene.</summary>
        public static Object Instantiate(Object original) => ((GameObject)original).Clone();

        /// <summary>Marks the object to go at the end of the frame; null is ignored.</summary>
        public static void Destroy(Object obj)
        {
            if (obj != null) EngineHost.destroyQueue.Add(obj);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? ((Component)target).gameObject;
            go.Root.kept = true;
        }

        public static implicit operator bool(Object obj) => obj != null && !obj.destroyed;

        internal Object Copy() => (Object)MemberwiseClone();
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool inScene = true;
        internal bool kept;

        public string tag = "Untagged";

        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            EngineHost.objects.Add(this);
        }

        internal GameObject Root => transform.parent == null ? this : transform.parent.gameObject.Root;

        /// <summary>In the scene (not a prefab) and not destroyed.</summary>
        internal bool Live => !destroyed && Root.inScene;

        public AudioSource audio => GetComponent<AudioSource>();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        public static GameObject Find(string name) => EngineHost.Live().FirstOrDefault(go => go.name == name);

        public void SendMessage(string methodName, SendMessageOptions options) => Send(methodName, null, options);

        /// <summary>
        /// Calls the named method, public or not, on every script of this object, with the argument
        /// when it takes one; a method that returns IEnumerator runs as a coroutine.
        /// </summary>
        internal void Send(string methodName, object argument, SendMessageOptions options = SendMessageOptions.DontRequireReceiver)
        {
            bool received = false;
            foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToArray())
                received |= EngineHost.Call(script, methodName, argument);
            if (!received && options == SendMessageOptions.RequireReceiver)
                throw new MissingMethodException($"SendMessage {methodName} has no receiver on {name}");
        }

        internal GameObject Clone()
        {
            var copies = new Dictionary<Object, Object>();
            GameObject copy = CopyTree(copies);
            copy.name = name + "(Clone)";
            foreach (MonoBehaviour script in copies.Values.OfType<MonoBehaviour>())
                for (Type type = script.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
                    foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        field.SetValue(script, Remap(field.GetValue(script), copies));
            return copy;
        }

        GameObject CopyTree(Dictionary<Object, Object> copies)
        {
            var copy = new GameObject(name) { tag = tag };
            copies[this] = copy;
            copies[transform] = copy.transform;
            copy.transform.CopyLocal(transform);
            foreach (Component component in components.Where(c => c != transform))
            {
                Component clone = component.CloneFor(copy);
                copy.components.Add(clone);
                copies[component] = clone;
            }
            foreach (Transform child in transform.children)
                child.gameObject.CopyTree(copies).transform.SetParentLocal(copy.transform);
            return copy;
        }

        /// <summary>References into the copied tree point at the copies.</summary>
        static object Remap(object value, Dictionary<Object, Object> copies)
        {
            if (value is Object obj) return copies.TryGetValue(obj, out Object copy) ? copy : value;
            if (value is Object[] array && array.Any(o => o != null && copies.ContainsKey(o)))
            {
                Array remapped = Array.CreateInstance(array.GetType().GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++) remapped.SetValue(Remap(array[i], copies), i);
                return remapped;
            }
            return value;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public string tag { get => gameObject.tag; set => gameObject.tag = value; }

        public override string name { get => gameObject.name; set => gameObject.name = value; }

        public AudioSource audio => GetComponent<AudioSource>();

        public Renderer renderer => GetComponent<Renderer>();

        public GUITexture guiTexture => GetComponent<GUITexture>();

        public GUIText guiText => GetComponent<GUIText>();

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

        public void SendMessage(string methodName, SendMessageOptions options) => gameObject.SendMessage(methodName, options);

        internal virtual Component CloneFor(GameObject owner)
        {
            var clone = (Component)Copy();
            clone.gameObject = owner;
            return clone;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        /// <summary>Runs the routine at once up to its first yield; the frame loop resumes it.</summary>
        public void StartCoroutine(IEnumerator routine) => EngineHost.StartCoroutine(this, routine);

        public static void print(object message) => Console.WriteLine(message);

        internal override Component CloneFor(GameObject owner)
        {
            var clone = (MonoBehaviour)base.CloneFor(owner);
            clone.started = false;
            return clone;
        }
    }

    /// <summary>Position, rotation and scale; world values follow the parent chain.</summary>
    public sealed class Transform : Component
    {
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;
        Quaternion localRotation = Quaternion.identity;

        internal Vector3 lossyScale => parentTransform == null ? localScale : Vector3.Scale(parentTransform.lossyScale, localScale);

        public Vector3 position
        {
            get => parentTransform == null ? localPosition : parentTransform.TransformPoint(localPosition);
            set => localPosition = parentTransform == null ? value : parentTransform.InverseTransformPoint(value);
        }

        public Quaternion rotation
        {
            get => parentTransform == null ? localRotation : parentTransform.rotation * localRotation;
            set => localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value;
        }

        public Vector3 eulerAngles
        {
            get => rotation.eulerAngles;
            set => rotation = Quaternion.Euler(value);
        }

        public Vector3 up => rotation * Vector3.up;

        /// <summary>Setting the parent keeps the world position and rotation.</summary>
        public Transform parent
        {
            get => parentTransform;
            set
            {
                Vector3 worldPosition = position;
                Quaternion worldRotation = rotation;
                SetParentLocal(value);
                position = worldPosition;
                rotation = worldRotation;
            }
        }

        internal void SetParentLocal(Transform newParent)
        {
            parentTransform?.children.Remove(this);
            parentTransform = newParent;
            newParent?.children.Add(this);
        }

        internal void CopyLocal(Transform other)
        {
            localPosition = other.localPosition;
            localRotation = other.localRotation;
            localScale = other.localScale;
        }

        Vector3 TransformPoint(Vector3 point) => position + rotation * Vector3.Scale(lossyScale, point);

        public Vector3 InverseTransformPoint(Vector3 point)
        {
            Vector3 local = Quaternion.Inverse(rotation) * (point - position);
            Vector3 scale = lossyScale;
            return new Vector3(local.x / scale.x, local.y / scale.y, local.z / scale.z);
        }

        public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo)
        {
            Quaternion turn = Quaternion.Euler(xAngle, yAngle, zAngle);
            rotation = relativeTo == Space.World ? turn * rotation : rotation * turn;
        }

        public void LookAt(Transform target) => rotation = Quaternion.LookRotation(target.position - position, Vector3.up);
    }
}
