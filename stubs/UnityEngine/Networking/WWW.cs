// Stand-in for UnityEngine.WWW, the engine's older HTTP class: a GET, or a POST of the given bytes, sent
// through the UnityWebRequest stand-in; a coroutine that yields on it waits until it is done.
using UnityEngine.Networking;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction
    {
        readonly UnityWebRequest m_request;

        /// <summary>A GET of the URL.</summary>
        public WWW(string url)
        {
            m_request = new UnityWebRequest(url, UnityWebRequest.kHttpVerbGET, new DownloadHandlerBuffer(), null);
            m_request.SendWebRequest();
        }

        public WWW(string url, byte[] postData)
        {
            m_request = new UnityWebRequest(url, UnityWebRequest.kHttpVerbPOST, new DownloadHandlerBuffer(), new UploadHandlerRaw(postData));
            m_request.uploadHandler.contentType = "application/x-www-form-urlencoded";
            m_request.SendWebRequest();
        }

        public bool isDone => m_request.isDone;
        public string error => m_request.isDone ? m_request.error : null;
        public string text => m_request.isDone ? m_request.downloadHandler.text ?? string.Empty : string.Empty;

        public byte[] bytes => m_request.isDone ? m_request.downloadHandler.data ?? new byte[0] : new byte[0];
        public string url => m_request.url;

        /// <summary>The downloaded audio as a clip (see DownloadHandlerAudioClip for what is decoded); null before it is done.</summary>
        public AudioClip GetAudioClip(bool threeD, bool stream, AudioType audioType) =>
            m_request.isDone && m_request.downloadHandler.data != null ? DownloadHandlerAudioClip.Decode(url, m_request.downloadHandler.data, audioType) : null;

        public override bool keepWaiting => !m_request.isDone;

        public void Dispose() => m_request.Dispose();
    }
}
