// Stand-in for UnityEngine.Networking.DownloadHandler: what a UnityWebRequest received.
using System.Text;

namespace UnityEngine.Networking
{
    public abstract class DownloadHandler
    {
        public byte[] data => GetData();
        public string text => GetText();

        protected virtual byte[] GetData() => null;

        protected virtual string GetText()
        {
            byte[] bytes = GetData();
            return bytes == null ? null : Encoding.UTF8.GetString(bytes);
        }

        /// <summary>Stand-in only: the response body, handed over when the request ends.</summary>
        internal abstract void Receive(byte[] body);
    }
}
