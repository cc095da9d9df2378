// A plain stand-in for Unity, not Unity itself: only the members that the scripts in src/ and
// the example's scene call. The art and the sounds are blank placeholders that carry a name.
using System.Globalization;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z);
    }

    public class Transform
    {
        public Vector3 localPosition;
    }

    public class Sprite
    {
        public Sprite(string name) => this.name = name;

        public string name { get; }
    }

    public class AudioClip
    {
        public AudioClip(string name) => this.name = name;

        public string name { get; }
    }

    public class GameObject
    {
        internal readonly List<Component> Components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            Engine.Add(this);
        }

        public string name { get; }
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; } = new Transform();

        /// <summary>The active object of that name in the scene, or null.</summary>
        public static GameObject Find(string name) => Engine.Objects.FirstOrDefault(o => o.activeSelf && o.name == name);

        public void SetActive(bool value) => activeSelf = value;

        public T GetComponent<T>() where T : Component => Components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            Components.Add(component);
            return component;
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component
    {
        /// <summary>Calls the script's method of that name once, after that much game time.</summary>
        public void Invoke(string methodName, float time) => Engine.Schedule(this, methodName, time);
    }

    /// <summary>The speaker's stand-in: each sound prints the clip's name.</summary>
    public class AudioSource : Component
    {
        public void PlayOneShot(AudioClip clip) => Console.WriteLine($"sound: {clip.name}");
    }

    public static class Application
    {
        public static void OpenURL(string url) => Console.WriteLine($"open: {url}");
    }
}

namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Sprite sprite;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Console.WriteLine($"load scene: {sceneName}");
    }
}
