// Stand-in for UnityEngine.JsonUtility: public and [SerializeField] fields of [Serializable] types,
// lists, arrays, enums as numbers; a missing key leaves the field's initial value; null or "" gives null.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.Json;

namespace UnityEngine
{
    public static class JsonUtility
    {
        public static T FromJson<T>(string json) => (T)FromJson(json, typeof(T));
        public static object FromJson(string json, Type type)
        {
            if (string.IsNullOrEmpty(json)) return null;
            try
            {
                // A top-level array or number is converted here as well. The engine's FromJson
                // throws an ArgumentException when the JSON root is not an object.
                using (JsonDocument doc = JsonDocument.Parse(json))
                    return ConvertElement(doc.RootElement, type);
            }
            catch (JsonException e) { throw new ArgumentException("JSON parse error: " + e.Message); }
        }

        public static string ToJson(object obj) => ToJson(obj, false);
        public static string ToJson(object obj, bool prettyPrint)
        {
            if (obj == null) return "";
            var stream = new MemoryStream();
            using (var w = new Utf8JsonWriter(stream, new JsonWriterOptions { Indented = prettyPrint, Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping }))
                Write(w, obj);
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        /// <summary>
        /// Readonly fields are included, and a field's class type does not need [Serializable]. The
        /// engine's JsonUtility skips readonly fields and fields whose class type is not
        /// serializable.
        /// </summary>
        static IEnumerable<FieldInfo> Fields(Type t)
        {
            var chain = new List<Type>();
            for (; t != null && t != typeof(object) && t != typeof(Object) && t != typeof(MonoBehaviour); t = t.BaseType) chain.Insert(0, t);
            foreach (Type c in chain)
                foreach (FieldInfo f in c.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if ((f.IsPublic || f.IsDefined(typeof(SerializeField))) && !f.IsDefined(typeof(NonSerializedAttribute)))
                        yield return f;
        }

        static void Fill(JsonElement e, object target)
        {
            if (e.ValueKind != JsonValueKind.Object) return;
            foreach (FieldInfo f in Fields(target.GetType()))
                if (e.TryGetProperty(f.Name, out JsonElement v)) f.SetValue(target, ConvertElement(v, f.FieldType));
        }

        /// <summary>Converts one JSON value to the given field type.</summary>
        public static object ConvertElement(JsonElement e, Type type)
        {
            if (e.ValueKind == JsonValueKind.Null) return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type == typeof(string)) return e.ValueKind == JsonValueKind.String ? e.GetString() : e.GetRawText();
            if (type == typeof(TextAsset) && e.ValueKind == JsonValueKind.String) return new TextAsset(e.GetString());
            if (type == typeof(bool)) return e.ValueKind == JsonValueKind.True || (e.ValueKind == JsonValueKind.Number && e.GetDouble() != 0);
            if (type.IsEnum) return Enum.ToObject(type, e.ValueKind == JsonValueKind.Number ? e.GetInt64() : 0);
            if (type.IsPrimitive || type == typeof(decimal))
            {
                string raw = e.ValueKind == JsonValueKind.String ? e.GetString() : e.GetRawText();
                return Convert.ChangeType(double.Parse(raw, CultureInfo.InvariantCulture), type, CultureInfo.InvariantCulture);
            }
            if (type.IsArray)
            {
                Type et = type.GetElementType();
                var items = new List<object>();
                if (e.ValueKind == JsonValueKind.Array) foreach (JsonElement x in e.EnumerateArray()) items.Add(ConvertElement(x, et));
                Array a = Array.CreateInstance(et, items.Count);
                for (int i = 0; i < items.Count; i++) a.SetValue(items[i], i);
                return a;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                var list = (IList)Activator.CreateInstance(type);
                if (e.ValueKind == JsonValueKind.Array)
                    foreach (JsonElement x in e.EnumerateArray()) list.Add(ConvertElement(x, type.GetGenericArguments()[0]));
                return list;
            }
            object o = Activator.CreateInstance(type, true);
            Fill(e, o);
            return o;
        }

        static void Write(Utf8JsonWriter w, object v)
        {
            switch (v)
            {
                case null: w.WriteNullValue(); return;
                case string s: w.WriteStringValue(s); return;
                case bool b: w.WriteBooleanValue(b); return;
                case Enum en: w.WriteNumberValue(Convert.ToInt64(en)); return;
                case float f: w.WriteNumberValue(f); return;
                case double d: w.WriteNumberValue(d); return;
                case IList l:
                    w.WriteStartArray();
                    foreach (object x in l) Write(w, x);
                    w.WriteEndArray();
                    return;
            }
            if (v.GetType().IsPrimitive) { w.WriteNumberValue(Convert.ToDecimal(v)); return; }
            w.WriteStartObject();
            foreach (FieldInfo f in Fields(v.GetType()))
            {
                w.WritePropertyName(f.Name);
                object fv = f.GetValue(v);
                if (fv == null && f.FieldType == typeof(string)) w.WriteStringValue("");
                else if (fv == null && !f.FieldType.IsValueType && typeof(IList).IsAssignableFrom(f.FieldType)) { w.WriteStartArray(); w.WriteEndArray(); }
                else Write(w, fv);
            }
            w.WriteEndObject();
        }
    }
}
