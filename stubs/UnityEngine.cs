// Stand-in for the Unity engine (UnityEngine): objects, the hierarchy, components and the static
// services that the game's scripts call. The frame loop that drives them is in Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        static int sayac;
        internal readonly int id = ++sayac;
        internal bool destroyed;
        public string name;

        /// <summary>False for null and for a destroyed object, as Unity's bool test.</summary>
        public static implicit operator bool(Object o) => (object)o != null && !o.destroyed;

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            // Only a GameObject original is copied; Unity also takes a component, clones its
            // object and returns the copy's component, whereas here such an original makes the
            // call throw.
            GameObject kopya = (original as GameObject).Kopyala(null);
            kopya.name = original.name + "(Clone)";
            kopya.transform.position = position;
            kopya.transform.rotation = rotation;
            return kopya as T;
        }

        /// <summary>Removes the object t scaled seconds later, at the end of that frame.</summary>
        public static void Destroy(Object obj, float t = 0f)
        {
            // The cast accepts only a GameObject; Unity's Destroy on a component removes that
            // component alone, whereas here it throws InvalidCastException.
            Engine.DestroyLater((GameObject)obj, t);
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (GameObject g in Engine.objects.ToArray())
            {
                if (g.activeInHierarchy && g.GetComponent<T>() is T bulunan)
                {
                    return bulunan;
                }
            }
            return null;
        }
    }

    public sealed class GameObject : Object
    {
        public string tag = "Untagged";
        public readonly Transform transform;
        internal readonly List<Component> components = new List<Component>();
        bool etkin = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            Bagla(transform);
            Engine.objects.Add(this);
        }

        public bool activeSelf => etkin;

        public bool activeInHierarchy =>
            etkin && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        /// <summary>The old property: whether the object is active in the hierarchy.</summary>
        public bool active => activeInHierarchy;

        /// <summary>Deactivating stops the coroutines of every behaviour it hides.</summary>
        public void SetActive(bool value)
        {
            if (etkin == value)
            {
                return;
            }
            etkin = value;
            if (!value)
            {
                Engine.StopHiddenCoroutines();
            }
        }

        /// <summary>Adds first the components that T requires through RequireComponent.</summary>
        public T AddComponent<T>() where T : Component, new()
        {
            foreach (RequireComponent gerek in typeof(T).GetCustomAttributes<RequireComponent>(true))
            {
                if (!components.Exists(c => gerek.m_Type0.IsInstanceOfType(c)))
                {
                    Bagla((Component)Activator.CreateInstance(gerek.m_Type0));
                }
            }
            T yeni = new T();
            Bagla(yeni);
            return yeni;
        }

        void Bagla(Component c)
        {
            c.gameObject = this;
            // The name is copied once; in Unity a component's name is its object's name, so a
            // later rename shows on both.
            c.name = name;
            components.Add(c);
            c.Eklendi();
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
            {
                if (c is T bulunan)
                {
                    return bulunan;
                }
            }
            return default;
        }

        /// <summary>
        /// Matches the whole name only; Unity also reads a name containing '/' as a path through
        /// the hierarchy.
        /// </summary>
        public static GameObject Find(string name) =>
            Engine.objects.Find(g => g.name == name && g.activeInHierarchy);

        /// <summary>
        /// A tag that is not defined gives null here, unlike Unity, which throws.
        /// </summary>
        public static GameObject FindWithTag(string tag) =>
            Engine.objects.Find(g => g.tag == tag && g.activeInHierarchy);

        public static GameObject[] FindGameObjectsWithTag(string tag) =>
            Engine.objects.FindAll(g => g.tag == tag && g.activeInHierarchy).ToArray();

        /// <summary>Copies this object, its components' fields and its children.</summary>
        internal GameObject Kopyala(Transform ust)
        {
            GameObject kopya = new GameObject(name) { tag = tag, etkin = etkin };
            kopya.transform.SetParent(ust, false);
            kopya.transform.localPosition = transform.localPosition;
            kopya.transform.localRotation = transform.localRotation;
            kopya.transform.localScale = transform.localScale;
            foreach (Component c in components)
            {
                if (!(c is Transform))
                {
                    // MemberwiseClone is shallow, so lists, events and references to the
                    // original's own objects are shared with the original, whereas Unity copies
                    // serialised fields and points references inside the copied hierarchy at the
                    // copy.
                    Component k = c.Kopya();
                    kopya.Bagla(k);
                }
            }
            foreach (Transform cocuk in transform.children.ToArray())
            {
                cocuk.gameObject.Kopyala(kopya.transform);
            }
            return kopya;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform => gameObject.transform;

        public string tag
        {
            get => gameObject.tag;
            set => gameObject.tag = value;
        }

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        internal virtual Component Kopya() => (Component)MemberwiseClone();

        /// <summary>What a stand-in component wires up when it is added to its object.</summary>
        internal virtual void Eklendi()
        {
        }

        /// <summary>What the engine does for this component each frame after Update.</summary>
        internal virtual void Simulate(float deltaTime)
        {
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        /// <summary>
        /// Returns nothing, where Unity's StartCoroutine returns a Coroutine.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Engine.StartCoroutine(this, routine);
        }

        public void StartCoroutine(string methodName)
        {
            MethodInfo m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            Engine.StartCoroutine(this, (IEnumerator)m.Invoke(this, null));
        }

        internal override Component Kopya()
        {
            MonoBehaviour k = (MonoBehaviour)base.Kopya();
            k.started = false;
            return k;
        }
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;
        Transform ust;
        internal readonly List<Transform> children = new List<Transform>();

        public Transform parent => ust;

        public void SetParent(Transform parent, bool worldPositionStays)
        {
            Vector3 konum = position;
            Quaternion donme = rotation;
            ust?.children.Remove(this);
            ust = parent;
            ust?.children.Add(this);
            if (worldPositionStays)
            {
                position = konum;
                rotation = donme;
            }
        }

        public Vector3 position
        {
            get => ust == null ? localPosition : ust.TransformPoint(localPosition);
            set => localPosition = ust == null ? value : ust.InverseTransformPoint(value);
        }

        public Quaternion rotation
        {
            get => ust == null ? localRotation : ust.rotation * localRotation;
            set => localRotation = ust == null ? value : Quaternion.Inverse(ust.rotation) * value;
        }

        public Vector3 eulerAngles
        {
            get => rotation.eulerAngles;
            set => rotation = Quaternion.Euler(value);
        }

        public Vector3 forward => rotation * Vector3.forward;

        public Vector3 lossyScale => ust == null ? localScale : Vector3.Scale(ust.lossyScale, localScale);

        /// <summary>Moves along this object's own axes.</summary>
        public void Translate(Vector3 translation)
        {
            position += rotation * translation;
        }

        public Vector3 TransformPoint(Vector3 point)
        {
            Vector3 p = localPosition + localRotation * Vector3.Scale(localScale, point);
            return ust == null ? p : ust.TransformPoint(p);
        }

        public Vector3 InverseTransformPoint(Vector3 point)
        {
            Vector3 p = ust == null ? point : ust.InverseTransformPoint(point);
            p = Quaternion.Inverse(localRotation) * (p - localPosition);
            return new Vector3(p.x / localScale.x, p.y / localScale.y, p.z / localScale.z);
        }

        public Vector3 InverseTransformPoint(float x, float y, float z) => InverseTransformPoint(new Vector3(x, y, z));
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> degerler = new Dictionary<string, bool>();

        /// <summary>
        /// Any name is kept; Unity's Animator sets only the parameters its controller defines and
        /// warns about others.
        /// </summary>
        public void SetBool(string name, bool value)
        {
            degerler[name] = value;
        }

        public bool GetBool(string name) => degerler.TryGetValue(name, out bool d) && d;

        internal IEnumerable<KeyValuePair<string, bool>> Bools => degerler;

        internal override Component Kopya()
        {
            Animator k = new Animator { enabled = enabled };
            foreach (var d in degerler)
            {
                k.degerler[d.Key] = d.Value;
            }
            return k;
        }
    }

    public class AudioSource : Behaviour
    {
        public float volume = 1;
    }

    public class Light : Behaviour
    {
    }

    public class Camera : Behaviour
    {
    }

    public class Rigidbody : Component
    {
        public bool isKinematic;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
    }

    public class MeshRenderer : Renderer
    {
    }

    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;
    }

    /// <summary>
    /// Holds one required type per attribute; Unity's RequireComponent also has two- and three-type
    /// constructors.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public Type m_Type0;

        public RequireComponent(Type requiredComponent)
        {
            m_Type0 = requiredComponent;
        }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class AsyncOperation
    {
        public float progress { get; internal set; }
        public bool isDone { get; internal set; }
    }

    public static class Time
    {
        /// <summary>The frame's seconds times timeScale.</summary>
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static float timeScale = 1;
    }

    public static class Debug
    {
        /// <summary>Where the log goes: standard error unless the host says otherwise.</summary>
        public static TextWriter output = Console.Error;

        public static void Log(object message) => output.WriteLine(message);
        public static void LogWarning(object message) => output.WriteLine("Warning: " + message);
        public static void LogError(object message) => output.WriteLine("Error: " + message);

        public static void LogException(Exception exception)
        {
            if (exception is TargetInvocationException sarili && sarili.InnerException != null)
            {
                exception = sarili.InnerException;
            }
            output.WriteLine(exception.GetType().Name + ": " + exception.Message + " at " + exception.TargetSite?.DeclaringType?.Name + "." + exception.TargetSite?.Name);
        }
    }

    /// <summary>Kept in memory for the run; a missing key reads 0.</summary>
    public static class PlayerPrefs
    {
        internal static readonly SortedDictionary<string, int> degerler = new SortedDictionary<string, int>();

        public static int GetInt(string key) => degerler.TryGetValue(key, out int d) ? d : 0;

        public static void SetInt(string key, int value)
        {
            degerler[key] = value;
        }

        public static void DeleteAll()
        {
            degerler.Clear();
        }

        internal static string Ozet() => string.Join(" ", System.Linq.Enumerable.Select(degerler, d => d.Key + "=" + d.Value));
    }

    public static class QualitySettings
    {
        static int seviye;

        public static void SetQualityLevel(int index)
        {
            seviye = index;
        }

        public static int GetQualityLevel() => seviye;
    }

    public static class AudioListener
    {
        public static bool pause;
    }
}
