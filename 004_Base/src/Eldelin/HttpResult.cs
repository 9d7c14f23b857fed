/*
 * Wraps an HTTP response body in one of two forms: a live HttpWebResponse, or a string held in
 * memory with a status code. It reads that body as text or as decoded JSON. The JSON readers first
 * read the whole body through GetStringAsync, then decode it and cast the result, so every reader
 * ends up disposing the stream it read. Dispose releases the response and the stream at most once,
 * even when it is called repeatedly.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using Base;
using Eldelin;
using System.Linq;
using System.Threading.Tasks;
using System.Text;

namespace Eldelin {
    public class HttpResult : IDisposable {
        public int StatusCode { get; private set; }
        System.Net.HttpWebResponse _resp;

        System.IO.Stream _stream;

        public Uri ResponseUri { get { return _resp.ResponseUri; } }

        public WebHeaderCollection Headers { get { return _resp.Headers; } }
        public long ContentLength { get { return _resp.ContentLength; } }

        public HttpResult(HttpWebResponse resp) { StatusCode = (int)resp.StatusCode; _resp = resp; _stream = resp.GetResponseStream(); }
        /// <summary>
        /// The string is encoded as UTF-8 into a memory stream and no response is kept, so
        /// ResponseUri, Headers and ContentLength are usable only with the other constructor.
        /// </summary>
        public HttpResult(string content, int statuscode) { StatusCode = statuscode; _resp = null; _stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(content)); }

        /// <summary>
        /// For a live response this asks the response for its stream again instead of returning the
        /// stream captured in the constructor.
        /// </summary>
        public System.IO.Stream GetStream() {
            if(_resp != null) return _resp.GetResponseStream();
            return _stream;
        }

        /// <summary>
        /// Disposing the reader also disposes the stream under it, and any read error is rethrown
        /// as an IOException that carries the original exception inside.
        /// </summary>
        public async Task<string> GetStringAsync() {
            try {
                using(var sr = new System.IO.StreamReader(GetStream())) {
                    return await sr.ReadToEndAsync();
                }
            } catch(Exception ex) {
                throw new IOException("Failed while reading web response stream", ex);
            }
        }

        /// <summary>
        /// Invalid JSON and a body that decodes to something other than an object both surface as
        /// FormatException, while read errors pass through unchanged as IOException because they
        /// happen before the try.
        /// </summary>
        public async Task<JDictionary> GetJDictionaryAsync() {
            var contentStr = await GetStringAsync();
            try {
                return (JDictionary)JSON.JsonDecode(contentStr);
            } catch(Exception ex) {
                throw new FormatException("Failed while parsing JDictionary from web response stream", ex);
            }
        }

        public async Task<JList> GetJListAsync() {
            var contentStr = await GetStringAsync();
            try {
                return (JList)JSON.JsonDecode(contentStr);
            } catch(Exception ex) {
                throw new FormatException("Failed while parsing JList from web response stream", ex);
            }
        }

        /// <summary>
        /// Interlocked.Exchange nulls each field and returns its old value, so repeated or
        /// concurrent calls dispose each object once, and errors during dispose are ignored.
        /// </summary>
        public void Dispose() {
            var resp = System.Threading.Interlocked.Exchange(ref _resp, null);
            var stream = System.Threading.Interlocked.Exchange(ref _stream, null);
            if(resp != null)
            {
                try { resp.Dispose(); } catch { /* nom nom */ }
            }
            if(stream != null)
            {
                try { stream.Dispose(); } catch { /* nom nom */ }
            }
        }
    }
}
