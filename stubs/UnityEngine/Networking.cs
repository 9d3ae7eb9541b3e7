// Stand-in for Unity's engine: a form post really sent over HTTP, url-encoded.
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace UnityEngine
{
    public class WWWForm
    {
        internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();

        public void AddField(string fieldName, string value)
        {
            fields.Add(new KeyValuePair<string, string>(fieldName, value));
        }
    }
}

namespace UnityEngine.Networking
{
    public class UnityWebRequestAsyncOperation
    {
    }

    public class UnityWebRequest
    {
        static readonly HttpClient client = new HttpClient();
        readonly string url;
        readonly WWWForm form;

        UnityWebRequest(string url, WWWForm form)
        {
            this.url = url;
            this.form = form;
        }

        public static UnityWebRequest Post(string url, WWWForm form)
        {
            return new UnityWebRequest(url, form);
        }

        // Sends at once and waits for the answer; a failure is printed, not thrown, as in Unity.
        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            try
            {
                client.PostAsync(url, new FormUrlEncodedContent(form.fields)).GetAwaiter().GetResult();
            }
            catch (Exception e)
            {
                Console.WriteLine("UnityWebRequest: the post to '" + url + "' failed: " + e.Message);
            }
            return new UnityWebRequestAsyncOperation();
        }
    }
}
