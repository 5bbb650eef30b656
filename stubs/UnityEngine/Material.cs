// Stand-in for UnityEngine.Material: holds the float properties set on it for its shader. Nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        readonly Dictionary<string, float> m_floats = new Dictionary<string, float>();

        internal Material(string name) { this.name = name; }
        public Material(Material source)
        {
            name = source.name;
            m_floats = new Dictionary<string, float>(source.m_floats);
        }

        public void SetFloat(string name, float value) => m_floats[name] = value;
        public float GetFloat(string name) => m_floats.TryGetValue(name, out float v) ? v : 0f;
    }
}
