// Stand-in for UnityEngine.WWW: a background GET of an http(s) URL on HttpClient or a read of a file:// URL, yielded by coroutines.
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : YieldInstruction, IDisposable
    {
        static readonly HttpClient s_client = new HttpClient();

        readonly string m_url;
        readonly CancellationTokenSource m_cancel = new CancellationTokenSource();
        readonly Task m_task;
        byte[] m_bytes;
        string m_error;
        AssetBundle m_assetBundle;

        public WWW(string url)
        {
            m_url = url;
            m_task = Task.Run(new Action(Load));
        }

        void Load()
        {
            try
            {
                Uri uri = new Uri(m_url);
                if (uri.IsFile)
                {
                    m_bytes = File.ReadAllBytes(uri.LocalPath);
                    return;
                }
                if (uri.Scheme != "http" && uri.Scheme != "https") throw new NotSupportedException("unsupported URL: " + m_url);
                using (HttpResponseMessage response = s_client.Send(new HttpRequestMessage(HttpMethod.Get, uri), m_cancel.Token))
                {
                    MemoryStream body = new MemoryStream();
                    response.Content.ReadAsStream(m_cancel.Token).CopyTo(body);
                    m_bytes = body.ToArray();
                    if (!response.IsSuccessStatusCode) m_error = (int)response.StatusCode + " " + response.ReasonPhrase;
                }
            }
            catch (Exception e)
            {
                m_bytes = new byte[0];
                m_error = e.Message;
            }
        }

        public string url { get { return m_url; } }

        public bool isDone { get { return m_task.IsCompleted; } }

        public float progress { get { return isDone ? 1f : 0f; } }

        /// <summary>Null on success; the HTTP status or the exception's message otherwise. Null while loading.</summary>
        public string error { get { return isDone ? m_error : null; } }

        /// <summary>The body (also of an HTTP error answer); null while loading.</summary>
        public byte[] bytes { get { return isDone ? m_bytes : null; } }

        public string text { get { return isDone ? Encoding.UTF8.GetString(m_bytes) : null; } }

        /// <summary>The bytes opened as an asset bundle (AssetBundle.LoadFromMemory), once.</summary>
        public AssetBundle assetBundle
        {
            get
            {
                if (m_assetBundle == null && isDone && m_error == null) m_assetBundle = AssetBundle.LoadFromMemory(m_bytes);
                return m_assetBundle;
            }
        }

        /// <summary>The clip decoded from WAV bytes; null (and an error logged) when they are not a 16-bit PCM WAV.</summary>
        public AudioClip GetAudioClip(bool threeD, bool stream)
        {
            if (!isDone || m_error != null) return null;
            AudioClip clip = AudioClip.FromWav(Path.GetFileNameWithoutExtension(new Uri(m_url).AbsolutePath), m_bytes);
            if (clip == null) Debug.LogError("WWW.GetAudioClip: " + m_url + " is not a 16-bit PCM WAV");
            return clip;
        }

        public void Dispose()
        {
            m_cancel.Cancel();
        }
    }
}
