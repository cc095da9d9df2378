// A plain stand-in for Unity, not Unity itself: the part of the engine's loop that a scene
// needs to run here. It keeps the scene's objects, game time and the pending Invokes; the host
// program calls it to start the scripts and to run frames.
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        const double FrameTime = 0.02;

        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<(double due, long order, MonoBehaviour target, string method)> invokes =
            new List<(double, long, MonoBehaviour, string)>();
        static long scheduled;
        static double time;

        public static IReadOnlyList<GameObject> Objects => objects;
        public static bool InvokePending => invokes.Count > 0;

        /// <summary>Drops the objects, the pending Invokes and the time of the scene before.</summary>
        public static void NewScene()
        {
            objects.Clear();
            invokes.Clear();
            time = 0;
        }

        /// <summary>Calls Start on every script of every active object, as before the first frame.</summary>
        public static void StartAll() => Call("Start");

        /// <summary>Advances game time by one frame, calls Update on every script and runs the due Invokes.</summary>
        public static void Frame()
        {
            time += FrameTime;
            Call("Update");
            while (true)
            {
                var due = invokes.Where(i => i.due <= time + 1e-6).OrderBy(i => i.due).ThenBy(i => i.order).ToList();
                if (due.Count == 0)
                    return;
                invokes.Remove(due[0]);
                Run(due[0].target, due[0].method);
            }
        }

        internal static void Add(GameObject gameObject) => objects.Add(gameObject);

        internal static void Schedule(MonoBehaviour target, string method, float seconds) =>
            invokes.Add((time + seconds, scheduled++, target, method));

        static void Call(string method)
        {
            foreach (var script in objects.Where(o => o.activeSelf).SelectMany(o => o.Components.OfType<MonoBehaviour>()).ToList())
                Run(script, method, false);
        }

        static void Run(MonoBehaviour target, string method, bool required = true)
        {
            var found = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            if (found == null && required)
                throw new MissingMethodException(target.GetType().Name, method);
            found?.Invoke(target, null);
        }
    }
}
