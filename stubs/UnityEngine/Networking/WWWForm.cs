// Stand-in for UnityEngine.WWWForm: text fields sent URL-encoded, as the engine sends a form without files.
using System;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
    public class WWWForm
    {
        readonly StringBuilder m_body = new StringBuilder();

        public void AddField(string fieldName, string value)
        {
            if (m_body.Length > 0) m_body.Append('&');
            m_body.Append(Uri.EscapeDataString(fieldName)).Append('=').Append(Uri.EscapeDataString(value ?? ""));
        }

        public byte[] data => Encoding.UTF8.GetBytes(m_body.ToString());

        public Dictionary<string, string> headers => new Dictionary<string, string> { { "Content-Type", "application/x-www-form-urlencoded" } };
    }
}
