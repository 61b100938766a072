// Stand-in for Unity's UnityEngine.Networking: a real HTTP request through HttpClient.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public class UploadHandler
    {
        internal byte[] data;
    }

    public class UploadHandlerRaw : UploadHandler
    {
        public UploadHandlerRaw(byte[] data) { this.data = data; }
    }

    public class UnityWebRequest : IDisposable
    {
        static readonly HttpClient client = new HttpClient();
        readonly string url;
        readonly string method;
        readonly Dictionary<string, string> headers = new Dictionary<string, string>();
        HttpRequestMessage request;

        public UploadHandler uploadHandler;
        public bool isNetworkError { get; private set; }
        public bool isHttpError { get; private set; }
        public string error { get; private set; }

        public UnityWebRequest(string url, string method)
        {
            this.url = url;
            this.method = method;
        }

        public void SetRequestHeader(string name, string value)
        {
            headers[name] = value;
        }

        // Done when the answer or the failure arrives.
        public AsyncOperation SendWebRequest()
        {
            AsyncOperation operation = new AsyncOperation();
            request = new HttpRequestMessage(new HttpMethod(method), url);
            if (uploadHandler != null)
                request.Content = new ByteArrayContent(uploadHandler.data);
            foreach (var header in headers)
            {
                if (!request.Headers.TryAddWithoutValidation(header.Key, header.Value))
                    request.Content?.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }
            Task.Run(async () =>
            {
                try
                {
                    using HttpResponseMessage response = await client.SendAsync(request);
                    // Only the status code is read and the response body is dropped, unlike Unity,
                    // which keeps the body in the request's download handler.
                    int status = (int)response.StatusCode;
                    if (status >= 400)
                    {
                        isHttpError = true;
                        error = "HTTP/1.1 " + status + " " + response.ReasonPhrase;
                    }
                }
                catch (HttpRequestException e)
                {
                    isNetworkError = true;
                    error = e.Message;
                }
                operation.isDone = true;
            });
            return operation;
        }

        // Releases the request and its body.
        public void Dispose()
        {
            request?.Dispose();
        }
    }
}
