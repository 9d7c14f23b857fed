/*
 * Sends one HTTP request through HttpWebRequest and turns the outcome into an HttpResult. Callers
 * fill a Params object, optionally with a Content body from the ContentFrom helpers or a multipart
 * container, and call QueryAsync directly or through GetAsync and PostAsync. QueryAsync builds the
 * URL, copies headers and body onto the request, then waits for the response. Both a caller token
 * and a per-request timeout abort the request. Most failures come back as HttpResult codes instead
 * of being thrown; caller cancellation surfaces as OperationCanceledException.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using System.Linq;

using Base;

namespace Eldelin
{
	public class EasyHttp
	{
		public enum HttpMethod
		{
			Post,
			Put,
			Get,
			Delete,
		}

		public class Params
		{
			public string Url                       { get; set; }
			public Dictionary<string, string> UrlQueryString { get; set; }
			public Dictionary<string, string> Headers       { get; set; }
			public Content Content                  { get; set; }
			public string AcceptType                { get; set; } // could be in Headers, here for convenience
			public string Authorization             { get; set; } // could also be in Headers
			public string UserAgent                 { get; set; } // could also be in Headers
			public CookieContainer CookieJar        { get; set; }
			/// <summary>
			/// When null, QueryAsync picks 600 seconds for Post and Put and 120 seconds for other
			/// methods.
			/// </summary>
			public TimeSpan? TimeOut                { get; set; }
			public bool Trace                       { get; set; }
			/// <summary>
			/// Trace defaults to true, so QueryAsync writes its debug and error log lines unless a
			/// caller turns it off.
			/// </summary>
			public Params()
			{
				Trace = true;
			}
		}

		/// <summary>
		/// Body of a request: subclasses write their bytes in CopyToStreamAsync. Headers carries
		/// the entity headers, which QueryAsync moves onto the request or, inside a multipart body,
		/// writes before each part.
		/// </summary>
		public abstract class Content
		{
			protected Content(string contenttype = null)
			{
				Headers = new Dictionary<string, string>();
				if (contenttype != null)
					Headers["Content-Type"] = contenttype;
			}

			public abstract Task CopyToStreamAsync(Stream dest);

			private long? _contentlength;
			public long? ContentLength
			{
				get
				{
					return _contentlength;
				}
				// Keeps the Content-Length header in step with the value: a length adds or
				// replaces the header, and null removes it.
				protected set
				{
					_contentlength = value;
					if (_contentlength.HasValue)
						Headers["Content-Length"] = _contentlength.Value.ToString();
					else
						Headers.Remove("Content-Length");
				}
			}

			public Dictionary<string, string> Headers { get; set; }
		}

		private class StreamContent : Content
		{
			Stream _stream;

			protected StreamContent() : base(null) { }
			public StreamContent(Stream stream, string contenttype = null) : base(contenttype)
			{
				_stream = stream;
				// Only a seekable stream has a known size, which is the bytes left from the
				// current position; e.g. Length 1000 at Position 200 gives 800. Otherwise no
				// Content-Length header is set.
				if (stream.CanSeek)
					ContentLength = stream.Length - stream.Position;
			}

			public async override Task CopyToStreamAsync(Stream dest)
			{
				await _stream.CopyToAsync(dest);
			}
		}

		private class BytesContent : Content
		{
			byte[] _data;
			int _offset;
			int _length;

			protected BytesContent() : base(null) { }
			public BytesContent(byte[] data, int offset, int length, string contenttype = null) : base(contenttype)
			{
				_data = data;
				_offset = offset;
				_length = length;
				ContentLength = _length;
			}

			public async override Task CopyToStreamAsync(Stream dest)
			{
				await dest.WriteAsync(_data, _offset, _length);
			}
		}

		public class MultiPartContent : Content, IEnumerable<Content>
		{
			string _boundary;

			public MultiPartContent(string contenttype = null) : base(null)
			{
				// The boundary is a fresh GUID in 32-hex-digit form, so it differs per instance.
				// base(null) is used because the Content-Type must carry this boundary parameter.
				_boundary = Guid.NewGuid().ToString("N");
				Headers["Content-Type"] = string.Format("{0}; boundary=\"{1}\"\r\n", contenttype ?? "multipart/mixed", _boundary);
			}
			
			private List<Content> _contents = new List<Content>();

			public void Add(EasyHttp.Content content)           { _contents.Add(content); }
			public void Remove(EasyHttp.Content content)        { _contents.Remove(content); }
			public void RemoveAt(int idx)                       { _contents.RemoveAt(idx); }
			public EasyHttp.Content this[int idx]               { get { return _contents[idx]; } }

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
			public IEnumerator<EasyHttp.Content> GetEnumerator(){ return _contents.GetEnumerator(); }

			/// <summary>
			/// Writes each part as a CRLF, a --boundary line, the part's own headers, a blank line
			/// and its body, then closes with --boundary--. The builder is cleared after each part
			/// so earlier headers are not written again.
			/// </summary>
			public async override Task CopyToStreamAsync(Stream dest)
			{
				StringBuilder sb = new StringBuilder();

				foreach (Content content in _contents)
				{
					sb.AppendFormat("\r\n--{0}\r\n", _boundary);
					foreach (var kv in content.Headers)
						sb.AppendFormat("{0}: {1}\r\n", kv.Key, kv.Value);
					sb.AppendFormat("\r\n");

					string headerstr = sb.ToString();

					byte[] header = Encoding.UTF8.GetBytes(headerstr);
					await dest.WriteAsync(header, 0, header.Length);
					await content.CopyToStreamAsync(dest);
					sb.Clear();
				}

				sb.AppendFormat("\r\n--{0}--\r\n", _boundary);
				string str = sb.ToString();

				byte[] endbuf = Encoding.UTF8.GetBytes(str);
				await dest.WriteAsync(endbuf, 0, endbuf.Length);
				sb.Clear();
			}
		}

		public class MultiPartFormContent : MultiPartContent
		{
			public MultiPartFormContent(string contenttype = "multipart/form-data") : base(contenttype)
			{
			}
			
			/// <summary>
			/// Marks the part as a form field with the given name and adds a quoted filename when
			/// one is given, then appends the part to the list.
			/// </summary>
			public void Add(Content content, string name, string filename = null)
			{
				if (filename == null)
					content.Headers["Content-Disposition"] = string.Format("form-data; name={0}", name);
				else
					content.Headers["Content-Disposition"] = string.Format("form-data; name={0}; filename=\"{1}\"", name, filename);
				Add(content);
			}
		}

		public static async Task<HttpResult> QueryAsync(HttpMethod method, Params p, CancellationToken canceltoken)
		{
			// Uploads get a longer default window than other methods.
			TimeSpan timespanDefault = (method == HttpMethod.Post) || (method == HttpMethod.Put) ? TimeSpan.FromSeconds(600) : TimeSpan.FromSeconds(120);
			TimeSpan timespan = p.TimeOut.HasValue ? p.TimeOut.Value : timespanDefault;
			// The timer starts at once, so the timeout covers URL building, the body upload and
			// the wait for the response.
			CancellationTokenSource timeout_cts = new CancellationTokenSource(timespan);

			var timer = new System.Diagnostics.Stopwatch();
			timer.Start();

			// Placeholder so the catch blocks have something to log if a failure comes before the
			// URL is assigned.
			string url = "<<Unassigned>>";

			try
			{
				url = p.Url;

				// url querystring
				if (p.UrlQueryString != null)
				{
					var querystrings = p.UrlQueryString
						.Where(x => x.Key != null && x.Value != null)
						.ToList();

					if (querystrings.Count > 0)
					{
						if (url.IndexOf("?") >= 0)
							url += '&';
						else
							url += '?';

						url += string.Join("&",
							querystrings.Select(x => string.Format("{0}={1}", Utils.UrlEncode(x.Key), Utils.UrlEncode(x.Value)))
						);
					}
				}

				HttpWebRequest req;

				try
				{
					canceltoken.ThrowIfCancellationRequested();
					// A malformed URL makes new Uri throw. The error is logged here and rethrown,
					// and the outer generic catch then turns it into a 999 result.
					req = WebRequest.Create(new Uri(url)) as HttpWebRequest;
				}
				catch (Exception e)
				{
					if (p.Trace)
						Log.WriteError("[easyhttp] error parsing url: {0}\n{1}", url, e);
					throw;
				}

				// Either the timeout or the caller token aborts the request. The pending
				// request-stream or response call then fails with a WebException, which the catch
				// blocks sort by cause. Disposing the registrations stops aborts once the method
				// leaves this block.
				using (var timeout_reg = timeout_cts.Token.Register(() => { req.Abort(); }))
				using (var cancel_reg = canceltoken.Register(() => { req.Abort(); }))
				{
					// Gives the verb in upper case, e.g. Post becomes POST.
					req.Method = method.ToString().ToUpper();
					req.UserAgent = p.UserAgent ?? UserAgentStrings.ZalsabexExternal;

					if (p.CookieJar != null)
						req.CookieContainer = p.CookieJar;

					// authorization headers
					if (p.Authorization != null)
						req.Headers.Add("Authorization", p.Authorization);

					// bare accept type
					if (p.AcceptType != null)
						req.Accept = p.AcceptType;

					// user-supplied headers
					if (p.Headers != null)
					{
						foreach (KeyValuePair<string, string> kv in p.Headers)
						{
							if (kv.Key != null && kv.Value != null)
								req.Headers.Add(kv.Key, kv.Value);
						}
					}

					// content headers
					if (p.Content != null)
					{
						if (p.Content.Headers != null)
						{
							foreach (KeyValuePair<string, string> kv in p.Content.Headers)
							{
								if (kv.Key != null && kv.Value != null)
								{
									// Content-Type and Content-Length are restricted headers on
									// HttpWebRequest and must be set through its properties. Other
									// entity headers go into the header collection.
									string key = kv.Key.ToLower();
									if (key == "content-type")
										req.ContentType = kv.Value;
									else if (key == "content-length")
										req.ContentLength = Convert.ToInt64(kv.Value);
									else
										req.Headers.Add(kv.Key, kv.Value);
								}
							}
						}

						if (p.Trace)
							Log.WriteDebug("[easyhttp] {0} to {1}", req.Method, req.RequestUri);

						// now copy the content
						canceltoken.ThrowIfCancellationRequested();
						// The body is written only when Content is set, and the stream is disposed
						// before the response is requested.
						using (var requestStream = await Task<Stream>.Factory.FromAsync(req.BeginGetRequestStream, req.EndGetRequestStream, req))
						{
							await p.Content.CopyToStreamAsync(requestStream);
						}
					}

					canceltoken.ThrowIfCancellationRequested();
					// A non-success status makes HttpWebRequest throw a WebException that carries
					// the response, and that case is handled below.
					var result = new HttpResult((HttpWebResponse)await Task<WebResponse>.Factory.FromAsync(req.BeginGetResponse, req.EndGetResponse, req));

					timer.Stop();

					if (p.Trace)
						Log.WriteDebug("[easyhttp] {0} to {1} returned after {2} ms, status code: {3}", req.Method, req.RequestUri, timer.ElapsedMilliseconds, result.StatusCode);

					return result;
				}
			}
			catch (OperationCanceledException)
			{
				// re-throw this, our caller might need to handle it specifically
				throw;
			}
			catch (WebException e)
			{
				// handle cancelation
				if (canceltoken.IsCancellationRequested)
				{
					if (p.Trace)
						Log.WriteDebug("[easyhttp] {0}  to {1} canceled after {2} ms", method.ToString().ToUpper(), url, timer.ElapsedMilliseconds);

					// Caller cancellation is rethrown as OperationCanceledException so callers can
					// tell it apart from a failed request.
					throw new OperationCanceledException(e.Message, e, canceltoken);
				}

				// handle timeout
				if (timeout_cts.IsCancellationRequested)
				{
					if (p.Trace)
						Log.WriteDebug("[easyhttp] {0}  to {1} timed out after {2} ms", method.ToString().ToUpper(), url, timer.ElapsedMilliseconds);

					// A timeout is returned as a result with code 998, not thrown.
					return new HttpResult("Request canceled using cancellation token", 998);
				}

				// handle HTTP errors
				if (e.Response != null)
				{
					// An HTTP error status still produces a normal result built from the error
					// response.
					var result = new HttpResult((HttpWebResponse)e.Response);

					if (p.Trace)
						Log.WriteDebug("[easyhttp] {0}  to {1} returned after {2} ms, status code: {3}", method.ToString().ToUpper(), url, timer.ElapsedMilliseconds, result.StatusCode);

					return result;
				}

				// WebExceptions without responses
				if (p.Trace)
					Log.WriteException("[easyhttp] web exception without response: ", e);

				// WebExceptions without a response get code 999, with the exception text as the
				// message.
				return new HttpResult(e.ToString(), 999);
			}
			catch (Exception e)
			{
				// generic exceptions fall to default
				if (p.Trace)
					Log.WriteException("[easyhttp] exception: ", e);

				// Any other exception, including a bad URL, also becomes code 999.
				// OperationCanceledException never reaches this block because the earlier catch
				// lets it through.
				return new HttpResult(e.ToString(), 999);
			}
		}
		public static async Task<HttpResult> GetAsync(Params p, CancellationToken token)
		{
			return await QueryAsync(HttpMethod.Get, p, token);
		}
		public static async Task<HttpResult> PostAsync(Params p, CancellationToken token)
		{
			return await QueryAsync(HttpMethod.Post, p, token);
		}

		public static Content ContentFromBytes(byte[] buf, int offset = 0, int count = -1, string contenttype = null)
		{
			// -1 means the rest of the buffer from offset, e.g. a length of 10 with offset 4 gives
			// 6 bytes.
			if (count == -1) // e.g., copy whole buffer
				count = buf.Length - offset;
			return new BytesContent(buf, offset, count, contenttype);
		}

		public static Content ContentFromString(string str, string contenttype = null)
		{
			return ContentFromBytes(Encoding.UTF8.GetBytes(str), 0, -1, contenttype);
		}

		public static Content ContentFromStream(Stream s, string contenttype = null)
		{
			return new StreamContent(s, contenttype);
		}

		/// <summary>
		/// Encodes the pairs as percent-escaped key=value joined by &amp; and labels them as a
		/// URL-encoded form body.
		/// </summary>
		public static Content ContentFromPostForm(IEnumerable<KeyValuePair<string, string>> vals)
		{
			StringBuilder sb = new StringBuilder();
			foreach (var kv in vals)
			{
				if (sb.Length > 0)
					sb.Append('&');
				sb.AppendFormat("{0}={1}", Uri.EscapeDataString(kv.Key), Uri.EscapeDataString(kv.Value));
			}

			return ContentFromString(sb.ToString(), "application/x-www-form-urlencoded");
		}
		public static Content ContentFromPostForm(params string[] p)
		{
			// Arguments are read as key, value pairs. A pair with either element null is skipped,
			// e.g. a, 1, b, null yields a=1.
			if ((p.Length % 2) != 0)
				throw new System.Exception("passed odd number of args");

			List<KeyValuePair<string, string>> kvs = new List<KeyValuePair<string, string>>();
			for (int i = 0; i < p.Length; i += 2)
			{
				if (p[i] != null && p[i + 1] != null)
					kvs.Add(new KeyValuePair<string, string>(p[i], p[i + 1]));
			}
			return ContentFromPostForm(kvs);
		}

		/// <summary>
		/// Serialises the dictionary on one line and sends it as application/json.
		/// </summary>
		public static Content ContentFromJSON(JDictionary j)
		{
			return ContentFromString(j.ToOneLine(), "application/json");
		}
	}
} 
