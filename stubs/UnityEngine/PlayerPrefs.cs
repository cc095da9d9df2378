// A plain stand-in for Unity's PlayerPrefs, not Unity itself: the values live in memory and
// Save() writes them to PlayerPrefs.txt in the folder the program was started from, one
// "key=value" a line, from which the next start reads them.
namespace UnityEngine
{
    public static class PlayerPrefs
    {
        const string File = "PlayerPrefs.txt";

        static readonly Dictionary<string, int> values = System.IO.File.Exists(File)
            ? System.IO.File.ReadAllLines(File).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
            : new Dictionary<string, int>();

        public static int GetInt(string key, int defaultValue) => values.TryGetValue(key, out var value) ? value : defaultValue;

        public static void SetInt(string key, int value) => values[key] = value;

        public static void DeleteAll() => values.Clear();

        public static void Save() => System.IO.File.WriteAllLines(File, values.Select(p => $"{p.Key}={p.Value}"));
    }
}
