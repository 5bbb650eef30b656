// Stand-in for UnityEngine.Networking.DownloadHandlerBuffer: keeps the response body in memory.
namespace UnityEngine.Networking
{
    public sealed class DownloadHandlerBuffer : DownloadHandler
    {
        byte[] m_body;

        protected override byte[] GetData() => m_body;

        internal override void Receive(byte[] body) { m_body = body; }
    }
}
