// Stand-in for UnityEngine.WWW, the engine's older HTTP class: a GET, or a POST of the given bytes, sent
// through the UnityWebRequest stand-in; a coroutine that yields on it waits until it is done.
using UnityEngine.Networking;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction
    {
        readonly UnityWebRequest m_request;

        public WWW(string url, byte[] postData)
        {
            m_request = new UnityWebRequest(url, UnityWebRequest.kHttpVerbPOST, new DownloadHandlerBuffer(), new UploadHandlerRaw(postData));
            m_request.uploadHandler.contentType = "application/x-www-form-urlencoded";
            m_request.SendWebRequest();
        }

        public bool isDone => m_request.isDone;
        public string error => m_request.isDone ? m_request.error : null;
        public string text => m_request.isDone ? m_request.downloadHandler.text ?? string.Empty : string.Empty;

        public override bool keepWaiting => !m_request.isDone;
    }
}
