// Stand-in for the Unity engine: Resources (blank placeholder prefabs and art; TextAssets read from ICVision_Data/Resources), PlayerPrefs, JsonUtility.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace UnityEngine
{
    public static class Resources
    {
        private static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();
        private static readonly string[] textExtensions = { "", ".txt", ".json", ".bytes", ".xml", ".csv" };

        internal static void Clear() { cache.Clear(); }

        public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;

        /// <summary>A GameObject is a blank placeholder prefab named after the path's last part; art is a blank placeholder; a TextAsset is the file under Resources or null.</summary>
        public static Object Load(string path, Type type)
        {
            string key = type.FullName + ":" + path;
            if (cache.TryGetValue(key, out var hit) && hit != null) return hit;
            string last = path.Substring(path.LastIndexOf('/') + 1);
            Object asset;
            // Only a TextAsset is looked for on disk; the GameObject, texture, sprite and
            // plain-object branches below make a blank object for any path, so, unlike Unity,
            // which returns null when nothing lies at the path, they never miss.
            if (type == typeof(TextAsset))
            {
                string file = textExtensions.Select(e => Path.Combine(Application.dataPath, "Resources", path + e)).FirstOrDefault(File.Exists);
                if (file == null) return null;
                asset = new TextAsset(File.ReadAllBytes(file));
            }
            else if (type == typeof(GameObject)) asset = new GameObject(last, true, true) { placeholder = true };
            else if (type == typeof(Texture) || type == typeof(Texture2D)) asset = new Texture2D(4, 4);
            else if (type == typeof(Sprite)) asset = new Sprite(new Texture2D(4, 4));
            else if (typeof(Object).IsAssignableFrom(type) && !type.IsAbstract && !typeof(Component).IsAssignableFrom(type)
                     && type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
                asset = (Object)Activator.CreateInstance(type, true);
            else return null;
            asset.name = last;
            cache[key] = asset;
            return asset;
        }
    }

    public class TextAsset : Object
    {
        private readonly byte[] data;
        internal TextAsset(byte[] bytes) { data = bytes; }
        public string text
        {
            get
            {
                using (var r = new StreamReader(new MemoryStream(data), System.Text.Encoding.UTF8, true)) return r.ReadToEnd();
            }
        }
        public byte[] bytes => data;
    }

    /// <summary>Kept in a JSON file under persistentDataPath, written at every change.</summary>
    public static class PlayerPrefs
    {
        private class Store { public Dictionary<string, int> ints = new Dictionary<string, int>(); public Dictionary<string, float> floats = new Dictionary<string, float>(); public Dictionary<string, string> strings = new Dictionary<string, string>(); }
        private static Store store;
        private static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");

        private static Store S
        {
            get
            {
                if (store == null)
                    store = File.Exists(FilePath) ? JsonConvert.DeserializeObject<Store>(File.ReadAllText(FilePath)) ?? new Store() : new Store();
                return store;
            }
        }
        internal static void ClearCache() { store = null; }

        public static void SetInt(string key, int value) { S.floats.Remove(key); S.strings.Remove(key); S.ints[key] = value; Save(); }
        public static void SetFloat(string key, float value) { S.ints.Remove(key); S.strings.Remove(key); S.floats[key] = value; Save(); }
        public static void SetString(string key, string value) { S.ints.Remove(key); S.floats.Remove(key); S.strings[key] = value; Save(); }
        public static int GetInt(string key, int defaultValue = 0) => S.ints.TryGetValue(key, out var v) ? v : defaultValue;
        public static float GetFloat(string key, float defaultValue = 0) => S.floats.TryGetValue(key, out var v) ? v : defaultValue;
        public static string GetString(string key, string defaultValue = "") => S.strings.TryGetValue(key, out var v) ? v : defaultValue;
        public static bool HasKey(string key) => S.ints.ContainsKey(key) || S.floats.ContainsKey(key) || S.strings.ContainsKey(key);
        public static void DeleteKey(string key) { S.ints.Remove(key); S.floats.Remove(key); S.strings.Remove(key); Save(); }
        public static void Save() { File.WriteAllText(FilePath, JsonConvert.SerializeObject(S, Formatting.Indented)); }
    }

    /// <summary>Unity's JSON: public and [SerializeField] fields only (no properties, no dictionaries).</summary>
    public static class JsonUtility
    {
        private class FieldsOnly : DefaultContractResolver
        {
            /// <summary>
            /// This picks members only for object contracts, so a dictionary field is still written
            /// and read as a JSON object, and a nested class without [Serializable] is handled too,
            /// whereas Unity's JsonUtility skips both.
            /// </summary>
            protected override List<MemberInfo> GetSerializableMembers(Type t)
            {
                var res = new List<MemberInfo>();
                for (var b = t; b != null && b != typeof(object) && b != typeof(Object); b = b.BaseType)
                    res.InsertRange(0, b.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Where(Object.IsSerialized));
                return res;
            }
            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization ms)
            {
                var p = base.CreateProperty(member, ms);
                p.Readable = p.Writable = true;
                return p;
            }
            protected override JsonObjectContract CreateObjectContract(Type t)
            {
                var c = base.CreateObjectContract(t);
                if (c.DefaultCreator == null && !t.IsAbstract) c.DefaultCreator = () => System.Runtime.Serialization.FormatterServices.GetUninitializedObject(t);
                return c;
            }
        }

        private static readonly JsonSerializerSettings settings = new JsonSerializerSettings
        {
            ContractResolver = new FieldsOnly(),
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
            ObjectCreationHandling = ObjectCreationHandling.Replace,
        };

        public static string ToJson(object obj) => obj == null ? "" : JsonConvert.SerializeObject(obj, settings);
        public static T FromJson<T>(string json) => string.IsNullOrEmpty(json) ? default(T) : JsonConvert.DeserializeObject<T>(json, settings);
    }
}
