// Stand-in for UnityEngine.Networking.UploadHandler: the body a UnityWebRequest sends.
using System.Net.Http;

namespace UnityEngine.Networking
{
    public abstract class UploadHandler
    {
        public string contentType { get; set; }

        /// <summary>Stand-in only: the body as HttpClient sends it.</summary>
        internal abstract HttpContent CreateContent();

        internal HttpContent WithType(HttpContent content)
        {
            if (!string.IsNullOrEmpty(contentType))
            {
                content.Headers.TryAddWithoutValidation("Content-Type", contentType);
            }
            return content;
        }
    }
}
