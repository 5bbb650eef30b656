// Stand-in for UnityEngine.Networking.UploadHandlerFile: sends the content of a file, read as it is sent.
using System.IO;
using System.Net.Http;

namespace UnityEngine.Networking
{
    public sealed class UploadHandlerFile : UploadHandler
    {
        readonly string m_filePath;

        public UploadHandlerFile(string filePath) { m_filePath = filePath; }

        internal override HttpContent CreateContent() => WithType(new StreamContent(File.OpenRead(m_filePath)));
    }
}
