// Stand-in for the Unity 4 engine (UnityEngine): WWW, a real HTTP GET (System.Net.Http, which honours http_proxy)
// started when it is made; `file://` URLs are read from disk. Downloaded images and asset bundles are art that is
// missing here: `texture` is a blank 2x2 texture and `assetBundle` a blank bundle.
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Web;

namespace UnityEngine
{
    public sealed class WWW : IDisposable
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(15) };

        readonly string url;
        readonly Task task;
        byte[] data = new byte[0];
        string err;
        AssetBundle bundle;

        public WWW(string url) : this(url, -1) { }

        WWW(string url, int version)
        {
            this.url = url;
            task = Task.Run(() => Fetch(version));
        }

        // Same GET; on success the (url, version) pair counts as cached for Caching.IsVersionCached.
        public static WWW LoadFromCacheOrDownload(string url, int version) { return new WWW(url, version); }

        async Task Fetch(int version)
        {
            try
            {
                Uri uri = new Uri(url);
                if (uri.IsFile)
                    data = await File.ReadAllBytesAsync(uri.LocalPath);
                else
                {
                    using (HttpResponseMessage resp = await client.GetAsync(uri))
                    {
                        data = await resp.Content.ReadAsByteArrayAsync();
                        if (!resp.IsSuccessStatusCode)
                            err = (int)resp.StatusCode + " " + resp.ReasonPhrase;
                    }
                }
                if (err == null && version >= 0) Caching.Remember(url, version);
            }
            catch (TaskCanceledException)
            {
                err = "Request timeout";
            }
            catch (Exception e)
            {
                Exception inner = e;
                while (inner.InnerException != null) inner = inner.InnerException;
                err = inner.Message;
            }
        }

        public bool isDone { get { return task.IsCompleted; } }

        // Null while running and on success; a message after a failure or a non-2xx answer.
        public string error { get { return task.IsCompleted ? err : null; } }

        public byte[] bytes { get { Ready(); return data; } }
        public string text { get { Ready(); return Encoding.UTF8.GetString(data); } }

        public Texture2D texture { get { Ready(); return new Texture2D(2, 2); } }
        public void LoadImageIntoTexture(Texture2D tex) { Ready(); }

        public AssetBundle assetBundle
        {
            get { Ready(); if (bundle == null) bundle = new AssetBundle(); return bundle; }
        }

        void Ready()
        {
            if (!task.IsCompleted) throw new InvalidOperationException("WWW is not ready downloading yet");
        }

        // As Unity: UTF-8, '+' for spaces, %xx (lower case) for the rest.
        public static string EscapeURL(string s) { return HttpUtility.UrlEncode(s, Encoding.UTF8); }

        public void Dispose() { }
    }
}
