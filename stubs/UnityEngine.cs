// A plain stand-in for the Unity engine, with only the members that src/GLAT_Code/Main and the example use.
using N = System.Numerics;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            (this.x, this.y, this.z) = (x, y, z);
        }

        public static Vector3 zero => new Vector3(0, 0, 0);
        public static implicit operator N.Vector3(Vector3 v) => new(v.x, v.y, v.z);
        public static implicit operator Vector3(N.Vector3 v) => new(v.X, v.Y, v.Z);
        public static Vector3 operator +(Vector3 a, Vector3 b) => N.Vector3.Add(a, b);
        public static Vector3 operator -(Vector3 a, Vector3 b) => N.Vector3.Subtract(a, b);
        public static Vector3 operator -(Vector3 a) => N.Vector3.Negate(a);
        public static float Distance(Vector3 a, Vector3 b) => N.Vector3.Distance(a, b);
        public override string ToString() => Text(x, y, z);

        internal static string Text(params float[] values) => "(" + string.Join(", ", values.Select(v => MathF.Round(v, 2) + 0f)) + ")";
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        public Quaternion(float x, float y, float z, float w)
        {
            (this.x, this.y, this.z, this.w) = (x, y, z, w);
        }

        public static Quaternion identity => new Quaternion(0, 0, 0, 1);
        public static implicit operator N.Quaternion(Quaternion q) => new(q.x, q.y, q.z, q.w);
        public static implicit operator Quaternion(N.Quaternion q) => new(q.X, q.Y, q.Z, q.W);
        public static Quaternion operator *(Quaternion a, Quaternion b) => N.Quaternion.Multiply(a, b);
        public static Vector3 operator *(Quaternion q, Vector3 v) => N.Vector3.Transform(v, q);
        public static Quaternion Inverse(Quaternion q) => N.Quaternion.Conjugate(q);
        public static Quaternion Euler(float x, float y, float z) => N.Quaternion.CreateFromYawPitchRoll(y * MathF.PI / 180, x * MathF.PI / 180, z * MathF.PI / 180);
        public override string ToString() => Vector3.Text(x, y, z, w);
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public enum KeyCode
    {
        F, M, P, R, S, Tab
    }

    public static class Input
    {
        // This frame's keys, filled by the host.
        public static HashSet<KeyCode> keysDown = new();

        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
    }

    public class MonoBehaviour : Component
    {
    }

    public class Renderer : Component
    {
        public bool enabled = true;
    }

    public class MeshRenderer : Renderer
    {
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Transform parent { get; private set; }
        List<Transform> children = new();

        public Vector3 position
        {
            get => parent == null ? localPosition : parent.position + parent.rotation * localPosition;
            set => localPosition = parent == null ? value : Quaternion.Inverse(parent.rotation) * (value - parent.position);
        }

        public Quaternion rotation
        {
            get => parent == null ? localRotation : parent.rotation * localRotation;
            set => localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value;
        }

        public Transform GetChild(int index) => children[index];

        public void SetParent(Transform parent)
        {
            this.parent = parent;
            parent.children.Add(this);
        }
    }

    public class GameObject
    {
        static List<GameObject> all = new();
        List<Component> components = new();
        public string name;
        public Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            all.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public static GameObject Find(string name) => all.Find(g => g.name == name);
    }
}

namespace UnityEngine.XR
{
    public enum XRNode
    {
        Head
    }

    public static class InputTracking
    {
        // The head pose, set by the host each frame.
        public static Vector3 headPosition;
        public static Quaternion headRotation = Quaternion.identity;
        public static bool disablePositionalTracking;

        public static Vector3 GetLocalPosition(XRNode node) => headPosition;
        public static Quaternion GetLocalRotation(XRNode node) => headRotation;
    }
}

namespace UnityEngine.SceneManagement
{
}

namespace UnityEngine.Rendering
{
}
