// Replacement for the `simple` save/load plug-in. IORoot.findIO(name) gives the IOComponent kept in
// file <name> of the save folder; [LocalSerialized] fields of a SerializedMonoBehaviour are loaded from
// the file of its type when it wakes and written by IORoot.saveComponent. Files are JSON in which an
// int, a float, a bool, a string, a Hashtable and an ArrayList each read back with their own type.
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using UnityEngine;

namespace simple
{
    [AttributeUsage(AttributeTargets.Field)]
    public class LocalSerialized : Attribute { }

    public class SerializedMonoBehaviour : MonoBehaviour
    {
        void Awake()
        {
            IOComponent io = IORoot.findIO(GetType().Name);
            foreach (FieldInfo f in IORoot.Serialized(this).Where(f => io.values.ContainsKey(f.Name)))
                f.SetValue(this, io.values[f.Name]);
        }
    }

    public static class IORoot
    {
        public static string folder = "save";

        public static IOComponent findIO(string name)
        {
            IOComponent io = new IOComponent(Path.Combine(folder, name));
            io.read();
            return io;
        }

        public static void saveComponent(MonoBehaviour component)
        {
            IOComponent io = findIO(component.GetType().Name);
            foreach (FieldInfo f in Serialized(component))
                io.set(f.Name, f.GetValue(component));
            io.write();
        }

        internal static FieldInfo[] Serialized(MonoBehaviour component)
        {
            return component.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(f => f.IsDefined(typeof(LocalSerialized))).ToArray();
        }
    }

    public class IOComponent
    {
        readonly string path;
        internal Hashtable values = new Hashtable();

        internal IOComponent(string path) { this.path = path; }

        public void add(string key, object value) { values[key] = value; }

        public void set(string key, object value) { values[key] = value; }

        public T get<T>(string key) { return (T)values[key]; }

        public void write()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (FileStream file = File.Create(path))
            using (Utf8JsonWriter json = new Utf8JsonWriter(file, new JsonWriterOptions { Indented = true }))
                Write(json, values);
        }

        public void read()
        {
            if (File.Exists(path))
                values = (Hashtable)Read(JsonDocument.Parse(File.ReadAllBytes(path)).RootElement);
        }

        public void printData(string title)
        {
            Debug.Log(title);
            foreach (DictionaryEntry entry in values)
                Debug.Log(entry.Key + " : " + Text(entry.Value));
        }

        static string Text(object value)
        {
            if (value is Hashtable table)
                return "{" + string.Join(", ", table.Cast<DictionaryEntry>().Select(e => e.Key + " : " + Text(e.Value))) + "}";
            if (value is ArrayList list)
                return "[" + string.Join(", ", list.Cast<object>().Select(Text)) + "]";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        static void Write(Utf8JsonWriter json, object value)
        {
            if (value is Hashtable table)
            {
                json.WriteStartObject();
                foreach (DictionaryEntry entry in table)
                {
                    json.WritePropertyName(entry.Key.ToString());
                    Write(json, entry.Value);
                }
                json.WriteEndObject();
            }
            else if (value is ArrayList list)
            {
                json.WriteStartArray();
                foreach (object item in list)
                    Write(json, item);
                json.WriteEndArray();
            }
            else if (value is bool flag)
                json.WriteBooleanValue(flag);
            else if (value is int number)
                json.WriteNumberValue(number);
            else if (value is float real)
            {
                // A float always carries a point or an exponent, so that it reads back as a float.
                string text = real.ToString("R", CultureInfo.InvariantCulture);
                json.WriteRawValue(text.IndexOfAny(new[] { '.', 'E' }) < 0 ? text + ".0" : text);
            }
            else
                json.WriteStringValue((string)value);
        }

        static object Read(JsonElement element)
        {
            switch (element.ValueKind)
            {
                case JsonValueKind.Object:
                    Hashtable table = new Hashtable();
                    foreach (JsonProperty p in element.EnumerateObject())
                        table[p.Name] = Read(p.Value);
                    return table;
                case JsonValueKind.Array:
                    return new ArrayList(element.EnumerateArray().Select(Read).ToArray());
                case JsonValueKind.True:
                case JsonValueKind.False:
                    return element.GetBoolean();
                case JsonValueKind.Number:
                    string raw = element.GetRawText();
                    return raw.IndexOfAny(new[] { '.', 'e', 'E' }) < 0 ? element.GetInt32() : (object)float.Parse(raw, CultureInfo.InvariantCulture);
                default:
                    return element.GetString();
            }
        }
    }
}
