// Stand-in for UnityEngine.Material: a named bag of shader properties (ints, floats, vectors, vector
// arrays). As in the engine, the first array set on a property fixes its length: a longer one is cut,
// a shorter one leaves the old tail. Nothing draws with it.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        readonly Dictionary<string, float> m_Floats = new Dictionary<string, float>();
        readonly Dictionary<string, Vector4> m_Vectors = new Dictionary<string, Vector4>();
        readonly Dictionary<string, Vector4[]> m_Arrays = new Dictionary<string, Vector4[]>();

        internal Material(string name) { this.name = name; }
        public Material(Material source)
        {
            name = source.name;
            foreach (var p in source.m_Floats) m_Floats[p.Key] = p.Value;
            foreach (var p in source.m_Vectors) m_Vectors[p.Key] = p.Value;
            foreach (var p in source.m_Arrays) m_Arrays[p.Key] = (Vector4[])p.Value.Clone();
        }

        public void SetInt(string name, int value) => m_Floats[name] = value;
        public int GetInt(string name) => (int)GetFloat(name);
        public void SetFloat(string name, float value) => m_Floats[name] = value;
        public float GetFloat(string name) => m_Floats.TryGetValue(name, out float v) ? v : 0f;
        public void SetVector(string name, Vector4 value) => m_Vectors[name] = value;
        public Vector4 GetVector(string name) => m_Vectors.TryGetValue(name, out Vector4 v) ? v : Vector4.zero;
        public void SetVectorArray(string name, List<Vector4> values) => SetVectorArray(name, values.ToArray());
        public void SetVectorArray(string name, Vector4[] values)
        {
            if (!m_Arrays.TryGetValue(name, out Vector4[] a)) { m_Arrays[name] = (Vector4[])values.Clone(); return; }
            for (int i = 0; i < a.Length && i < values.Length; i++) a[i] = values[i];
        }
        public Vector4[] GetVectorArray(string name) => m_Arrays.TryGetValue(name, out Vector4[] a) ? (Vector4[])a.Clone() : null;
    }
}
