// Stands in for UnityEngine.WWW: the request goes to this machine's web address (setting GAME_WEB_URL), never to the host in the code.
using System;
using System.Net;
using System.Net.Http;

namespace UnityEngine
{
    public class WWW
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(5) };

        public static readonly Uri LocalServer = new Uri(Environment.GetEnvironmentVariable("GAME_WEB_URL") ?? "http://localhost:8642/");

        /// <summary>
        /// Starts a GET of the url's path and query on LocalServer; its answer and failures are ignored.
        /// </summary>
        public WWW(string url)
        {
            Uri given;
            string pathAndQuery = Uri.TryCreate(url, UriKind.Absolute, out given) ? given.PathAndQuery : url;
            client.GetAsync(new Uri(LocalServer, pathAndQuery)).ContinueWith(task => task.Exception);
        }

        public static string EscapeURL(string s)
        {
            return WebUtility.UrlEncode(s);
        }
    }
}
