// Stand-in for the Unity engine (not Unity's code): WWW and WWWForm, a real HTTP POST of a
// form through a new HttpClient (which honours http_proxy, read when the request is made).

using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWWForm
    {
        internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();

        public void AddField(string fieldName, string value)
        {
            fields.Add(new KeyValuePair<string, string>(fieldName, value ?? ""));
        }

        public void AddField(string fieldName, int i)
        {
            AddField(fieldName, i.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }
    }

    /// <summary>Posts the form (form-urlencoded) when made; done when answered. A coroutine
    /// that yields it resumes once the answer is there (at most about 10 s, then it is an
    /// error).</summary>
    public class WWW
    {
        const int TimeoutMs = 10000;

        readonly Task task;
        string answer = "";
        string failure;

        public WWW(string url, WWWForm form)
        {
            List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>(form.fields);
            task = Task.Run(() => Post(url, fields));
        }

        public string text
        {
            get { return answer; }
        }

        /// <summary>Null on success, else the failure's message.</summary>
        public string error
        {
            get { return failure; }
        }

        internal void WaitDone()
        {
            task.Wait();
        }

        async Task Post(string url, List<KeyValuePair<string, string>> fields)
        {
            using (CancellationTokenSource cts = new CancellationTokenSource(TimeoutMs))
            using (HttpClient client = new HttpClient())
            {
                try
                {
                    using (FormUrlEncodedContent content = new FormUrlEncodedContent(fields))
                    using (HttpResponseMessage response = await client.PostAsync(url, content, cts.Token).ConfigureAwait(false))
                    {
                        answer = await response.Content.ReadAsStringAsync(cts.Token).ConfigureAwait(false);
                        if (!response.IsSuccessStatusCode)
                        {
                            failure = (int)response.StatusCode + " " + response.ReasonPhrase;
                        }
                    }
                }
                catch (OperationCanceledException)
                {
                    failure = "Request timeout";
                }
                catch (Exception e)
                {
                    failure = e.Message;
                }
            }
        }
    }
}
