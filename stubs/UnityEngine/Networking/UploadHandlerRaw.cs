// Stand-in for UnityEngine.Networking.UploadHandlerRaw: sends the bytes it is given.
using System;
using System.Net.Http;

namespace UnityEngine.Networking
{
    public sealed class UploadHandlerRaw : UploadHandler
    {
        readonly byte[] m_data;

        public UploadHandlerRaw(byte[] data) { m_data = data ?? Array.Empty<byte>(); }

        public byte[] data => m_data;

        internal override HttpContent CreateContent() => WithType(new ByteArrayContent(m_data));
    }
}
