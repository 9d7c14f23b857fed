/*
 * Gives callback-style HTTP GET, POST and multipart GET on top of the asynchronous HttpWebRequest
 * API. Each entry point hands its setup to CallingThread.Current.DoThreadPoolWork and delivers
 * every result or error by posting the callback through the cx that this call supplies. CopyAsync
 * reads response bodies into a growing ByteBuffer, HandleException maps failures to Status codes,
 * and the generic overloads add a conversion step through _MakeConversionCallback. GET can check
 * an IHttpCache and revalidate its entries with ETags, and GETMULTIPART splits multipart bodies on
 * their boundary.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using Base;

namespace Eldelin {
	public static class HttpClient
	{
		/// <summary>
		/// Written to the ServicePoint of every request as the request is created, so a new value
		/// takes effect with the next request to a host.
		/// </summary>
		public static int ConnectionLimit = 10;

		/// <summary>
		/// Builds a request but does not start it; the caller begins it. A non-null etag makes it a
		/// conditional request, and a timeout sets a timer that aborts it.
		/// </summary>
		static HttpWebRequest _CreateRequest(string url, string method, string content_type = null, int? timeout = null, string useragent = null, string etag = null) {
			var req = (HttpWebRequest)WebRequest.Create(url);
			req.ContentType = content_type;
			req.Method = method;
			req.UserAgent = useragent ?? UserAgentStrings.ZalsabexExternal; // MS default is ".NET Framework Client Profile", but just use the default UA for now... This won't work with some services (Giant Bomb).

			// Make sure this stays false because we can get into a situation (bug in .NET) where Expect/Continue gets
			// enabled on the ServicePoint and never gets disabled.
			req.ServicePoint.ConnectionLimit = ConnectionLimit;
			req.ServicePoint.MaxIdleTime = 30000; // In case we get into a situation where the target server doesn't gracefully disconnect, make sure we don't leave connections around forever.
			req.ServicePoint.Expect100Continue = false;

			// Always compress - if the remote side doesn't know about it it will be ignored, and it can save maybe 25% on
			// small XML payloads.
			req.AutomaticDecompression = DecompressionMethods.GZip;

			if (etag != null) {
				// Lets the server answer 304 Not Modified, which GET turns into the cached body.
				req.Headers["If-None-Match"] = etag;
			}

			if (timeout != null) {
				// The timer is registered on whatever CallingThread.Current is while this runs. An
				// abort makes the pending End call throw a WebException, which then goes through
				// HandleException.
				CallingThread.Current.AddOneShotTimer(timeout.Value, () => {
                    try {
						// If the request has already completed it's fine for this to fail.
						if (req != null) { req.Abort(); }
					} catch { }
				});
			}

			return req;
		}

		public static void HandleException<T>(Exception ex, string url, ResultCallback<T> cb_result) {
			HandleException(null, ex, url, cb_result);
		}

		/// <summary>
		/// The checks run in a fixed order: FormatException, then IOException, then WebException
		/// (the out-of-band check, then 304, 404 and 401, else a network error). Anything else
		/// becomes UnexpectedError. E.g. a 404 yields Status.NotFound and writes no log line.
		/// </summary>
		public static void HandleException<T>(CallingThread cx, Exception ex, string url, ResultCallback<T> cb_result) {
			if (cx != null) {
				var orig = cb_result;
				// Wraps the callback so that every branch below delivers its result through cx
				// rather than on the current thread.
				cb_result = (Result<T> result) => { cx.Post(() => orig(result)); };
			}

			if (ex is FormatException) {
				Debug.WriteWarning("Error in web request {0}: InvalidRemoteData", url);
				cb_result(new Result<T>(Status.InvalidRemoteData, ex.Message));
				return;
			}

			if (ex is IOException) {
				Debug.WriteWarning("Error in web request {0}: NetworkError ({1})", url, ex.ToString());
				cb_result(new Result<T>(Status.NetworkError, ex.Message));
				return;
			}

			if (ex is WebException) {
				var webex = (WebException)ex;

				// This check comes before the status codes, so when it returns true the caller
				// gets NotAvailable whatever the HTTP status is.
				if (OutOfBandUpdateNotifier.Check(webex)) {
					cb_result(new Result<T>(Status.NotAvailable));
					return;
				}
				else if (webex.Response != null && ((HttpWebResponse)webex.Response).StatusCode == HttpStatusCode.NotModified) {
					cb_result(new Result<T>(Status.NotModified));
					return;
				}
				else if (webex.Response != null && ((HttpWebResponse)webex.Response).StatusCode == HttpStatusCode.NotFound) {
					cb_result(new Result<T>(Status.NotFound));
					return;
				}
				else if (webex.Response != null && ((HttpWebResponse)webex.Response).StatusCode == HttpStatusCode.Unauthorized) {
					cb_result(new Result<T>(Status.Unauthorized));
					return;
				}
				else {
                    Debug.WriteWarning("Error in web request {0}: NetworkError ({1})", url, ex.ToString());
                    cb_result(new Result<T>(Status.NetworkError, ex.Message));
                    return;
                }
			}

			Debug.WriteWarning("Error in web request {0}: UnexpectedError ({1})", url, ex.ToString());
			cb_result(new Result<T>(Status.UnexpectedError, ex.Message));
			return;
		}

		/// <summary>
		/// Turns a callback for T into one for raw F: a success is passed through conv, and a
		/// failure is rewrapped as a Result&lt;T&gt;.
		/// </summary>
		public static ResultCallback<F> _MakeConversionCallback<F, T>(Func<F, Result<T>> conv, ResultCallback<T> cb_result) {
			return (Result<F> result) => {
				if (result.IsSuccess) {
				    Result<T> result_convert;
					try {
						result_convert = conv(result.Value);
					}
					catch(Exception ex) {
						Debug.WriteWarning("While processing HTTP response: " + ex);
						cb_result(new Result<T>(Status.InvalidRemoteData, ex.Message));
						return;
					}
					// Called outside the try, so an exception thrown by the callback is not
					// reported as a conversion error.
					cb_result (result_convert);
				}
				else {
					cb_result(new Result<T>(result));
				}
			};
		} 

		public static void GET<T>(string url, Func<ByteBuffer, Result<T>> conv, ResultCallback<T> cb_result, int? timeout = null, string useragent = null, IHttpCache cache = null) {
			GET(url, _MakeConversionCallback(conv, cb_result), timeout, useragent, cache);
		}

		public static void GETMULTIPART<T>(string url, Func<IList<ByteBuffer>, Result<T>> conv, ResultCallback<T> cb_result, int? timeout = null, string useragent = null) {
			GETMULTIPART(url, _MakeConversionCallback(conv, cb_result), timeout, useragent);
		}

		/// <summary>
		/// Skips part header lines that begin with "Content-". Each such line is skipped up to the
		/// point where both a CR and an LF have been seen, and then any remaining CR and LF bytes
		/// are skipped. A line that does not start with "Content-" stops the scan, and index is
		/// left pointing at that line.
		/// </summary>
		static void _AdvancePastHeaders(ByteBuffer bytes, ref int index) {
			byte[] needle = System.Text.Encoding.UTF8.GetBytes("Content-");
			int needleLength = needle.Length;
			int length = bytes.Length;

			int pos = index;
			bool found = true;

			while (found) {
				if (pos < 0 || pos + needleLength > length) {
					found = false;
				}
				for (int i = 0; i < needleLength && found; i++) {
					if (bytes.Data[i + pos] != needle[i]) {
						found = false;
					}
				}
				if (found) {
					index += needleLength;
					var foundcr = false;
					var foundlf = false;

					while ((!foundlf || !foundcr) && index < length) {
						if (bytes.Data[index] == 10) {
							foundlf = true;
						} else if (bytes.Data[index] == 13) {
							foundcr = true;
						}

						index++;
					}
				}
				
				pos = index;
			}

			while(index < length && (bytes.Data[index] == 10 || bytes.Data[index] == 13)) {
                index++;
            }
        }

		/// <summary>
		/// Cache rules: a hit with no ETag is delivered without making any request. A hit with an
		/// ETag is sent as If-None-Match. A new response is stored only if it carries an ETag or a
		/// max-age.
		/// </summary>
		public static void GET(string url, ResultCallback<ByteBuffer> cb_result, int? timeout = null, string useragent = null, IHttpCache cache = null) {
			CallingThread.Current.DoThreadPoolWork((cx) => {
				ByteBuffer cached_content = null;
				string etag = null;

				if (cache != null && cache.TryGetCachedRequest(url, out etag, out cached_content) && etag == null) {
					cx.Post(() => cb_result(cached_content));
					return;
				}

				HttpWebRequest req = _CreateRequest(url, "GET", null, timeout, useragent, etag);

				try {
					req.BeginGetResponse((resp_ar) => {
						try {
							var response = req.EndGetResponse(resp_ar);
							var stream = response.GetResponseStream();

							HttpUtils.GetETag(response, out etag);
							TimeSpan? max_age;
							HttpUtils.GetCacheControlExpiration(response, out max_age);

							CopyAsync(stream, (Exception ex, ByteBuffer to) => {
								try {
									if (ex != null) { HandleException(cx, ex, url, cb_result); return; }

									if (cache != null && (etag != null || max_age != null)) {
										cache.PutCachedRequest(url, etag, max_age, to);
									}

									cx.Post(() => cb_result(to));
								}
								finally {
									response.Close();
									stream.Close();
								}
							});
						}
						catch (WebException we) {
							// A 304 arrives as a WebException. When a cache is present, it means
							// the entry is still valid, so the body found by the earlier lookup is
							// delivered.
							if (cache!=null && we.Response != null && ((HttpWebResponse)we.Response).StatusCode == HttpStatusCode.NotModified) {
								// We didn't do ALL of this in the main HandleException code above because it wrecks stuff for
								// other places that use it.  If someone else needs it, move it up and
								// set some boolean on the request.
								cx.Post(() => cb_result(cached_content));
							}
							else {
								HandleException(cx, we, url, cb_result);
							}
							if (we.Response != null) { we.Response.Close(); }
						}
						catch (Exception e) {
							HandleException(cx, e, url, cb_result);
						}
					}, null);
				}
				catch (Exception ex) {
					HandleException(cx, ex, url, cb_result);
				}
			});
		}

		public static void POST<T>(string url, ByteBuffer request_data, Func<ByteBuffer,Result<T>> conv, ResultCallback<T> cb_result, int? timeout = null, string content_type = null, string useragent = null) {
			POST(url, request_data, _MakeConversionCallback(conv, cb_result), timeout, content_type, useragent);
		}

		public static void POST(string url, ByteBuffer request_data, ResultCallback<ByteBuffer> cb_result, int? timeout = null, string content_type = null, string useragent = null) {
			request_data.Retain(); // We're making an asynchronous call where the data isn't consumed (to allow user to safely release afterwards).

			CallingThread.Current.DoThreadPoolWork((cx) => {
				HttpWebRequest req = _CreateRequest(url, "POST", content_type, timeout, useragent);

				try {
					req.BeginGetRequestStream((req_ar) => {
						try {
							using (var stream = req.EndGetRequestStream(req_ar)) {
								stream.Write(request_data.Data, 0, request_data.Length);
								// Matches the Retain above, once the body has been written.
								request_data.Release();
							}

							// The response is requested only after the request stream has been
							// written and disposed, because the body has to be complete first.
							req.BeginGetResponse((resp_ar) => {
								try {
									var response = req.EndGetResponse(resp_ar);
									var stream = response.GetResponseStream();

									CopyAsync(stream, (Exception ex, ByteBuffer to) => {
										try {
											if (ex != null) { HandleException(cx, ex, url, cb_result); return; }

											Debug.WriteTrace("Successful POST response from {0}", url);
											cx.Post(() => cb_result(to));
										}
										finally {
											response.Close();
											stream.Close();
										}
									});
								}
								catch (Exception e) {
									HandleException(cx, e, url, cb_result);
								}
							}, null);
						}
						catch (Exception e) {
							HandleException(cx, e, url, cb_result);
						}
					}, null);
				}
				catch (Exception ex) {
					HandleException(cx, ex, url, cb_result);
				}
			});
		}

		/// <summary>
		/// Splits data on "--" plus the boundary using a byte-by-byte search. It strips the CRLF
		/// before each delimiter and the Content- headers after it, then posts the parts through
		/// cx. E.g. with boundary xyz, the bytes "--xyz", CRLF, "Content-Type: a", CRLF, CRLF,
		/// "AB", CRLF, "--xyz--" yield one part "AB": nothing comes before the first delimiter, the
		/// headers are skipped up to "A", and the closing "--" ends the scan.
		/// </summary>
		public static void HandleMultipartResponses(CallingThread cx, ByteBuffer data, string boundary, ResultCallback<IList<ByteBuffer>> cb_result) {
			var parts = new List<ByteBuffer>();
			byte[] needle = System.Text.Encoding.UTF8.GetBytes("--" + boundary);
			
			int needlelength = needle.Length;
			int partstart = 0;
			int end = 0;

			int datalength = data.Length;
			int pos = 0;
			int foundpos = 0;

			while (pos < datalength) {
				int startpos = pos;
				end = pos;

				// Matches the needle starting at pos. After a mismatch, the search starts again
				// one byte after startpos.
				while (foundpos < needlelength && pos < datalength && data.Data[pos] == needle[foundpos]) {
					foundpos++;
					pos++;
				}

				if (foundpos == needlelength) {
					// When the data begins with a delimiter, partstart equals end, so no empty
					// part is added.
					if (partstart != end) {
						int length = end - partstart;
						if (length >= 2 && data.Data[end - 2] == '\r' && data.Data[end - 1] == '\n') length -= 2; // the CRLF before a delimiter belongs to it

						var part = ByteBuffer.Get(length);
						System.Buffer.BlockCopy(data.Data, partstart, part.Data, 0, length);
						parts.Add(part);
					}

					// Check if this is the last boundary
					if (pos + 1 >= datalength || (data.Data[pos] == '-' && data.Data[pos + 1] == '-')) break;

					// Steps over the two bytes that end the delimiter line before the part headers
					// are parsed.
					pos += 2;

					_AdvancePastHeaders(data, ref pos);
					partstart = pos;
				} else {
					pos = startpos + 1;
				}

				foundpos = 0;
			}
			cx.Post(() => cb_result(parts));
		}

		/// <summary>
		/// Always delivers a list. For a multipart Content-Type, the boundary is read from its
		/// parameters and the body is split on it; any other body becomes a list with one element.
		/// </summary>
		public static void GETMULTIPART(string url, ResultCallback<IList<ByteBuffer>> cb_result, int? timeout = null, string useragent = null) {
			CallingThread.Current.DoThreadPoolWork((cx) => {
				HttpWebRequest req = _CreateRequest(url, "GET", null, timeout, useragent);

				try {
					req.BeginGetResponse((resp_ar) => {
						try {
							var response = req.EndGetResponse(resp_ar);
							var stream = response.GetResponseStream();

							CopyAsync(stream, (Exception ex, ByteBuffer to) => {
								try {
									if (ex != null) { HandleException(cx, ex, url, cb_result); return; }

									if (response.ContentType.Contains("multipart")) {
										var boundaryindex = response.ContentType.IndexOf("boundary=");
										if (boundaryindex == -1) {
											HandleException(cx, new FormatException(), url, cb_result);
											return;
										}

										// 9 is the length of "boundary=". A quoted value ends at
										// its closing quote and an unquoted one at ';'. E.g.
										// multipart/mixed; boundary="abc"; x=y gives abc.
										string boundary = response.ContentType.Substring(boundaryindex + 9).Trim();
										if (boundary.StartsWith("\"")) {
											int closequote = boundary.IndexOf('"', 1);
											boundary = closequote == -1 ? boundary.Substring(1) : boundary.Substring(1, closequote - 1);
										}
										else {
											int semicolon = boundary.IndexOf(';');
											if (semicolon != -1) { boundary = boundary.Substring(0, semicolon).Trim(); }
										}

										HandleMultipartResponses(cx, to, boundary, cb_result);
									}
									else {
									    cx.Post(() => {
                                            var res = new List<ByteBuffer>() { to }; 

                                            cb_result(res);
										});
									}
								}
								finally {
									response.Close();
									stream.Close();
								}
							});
						}
						catch (Exception e) {
							HandleException(cx, e, url, cb_result);
						}
					}, null);
				}
				catch (Exception ex) {
					HandleException(cx, ex, url, cb_result);
				}
			});
		}

		/// <summary>
		/// Reads the whole stream into one ByteBuffer. Each read asks for 4096 bytes at the current
		/// position, and the buffer doubles whenever fewer than 4096 bytes of room remain, so every
		/// read fits. A read of zero ends the copy: Length is set to the number of bytes read and
		/// cb_done gets the buffer. Any exception gives cb_done a null buffer instead.
		/// </summary>
		public static void CopyAsync(Stream from, Action<Exception, ByteBuffer> cb_done) {
			var to = ByteBuffer.Get(4096);
			int pos = 0;

			AsyncCallback cb = null;
			cb = (ar) => {
				int r = -1;
				try {
					r = from.EndRead(ar);
					if (r > 0) {
						pos += r;

						// Grow if there is no longer room for a full read.
						if (to.Length - pos < 4096) {
							var new_to = ByteBuffer.Get(to.Length * 2);
							to.Data.CopyTo(new_to.Data, 0);
							to.Release();
							to = new_to;
						}

						from.BeginRead(to.Data, pos, 4096, cb, null);
					}
				}
				catch (Exception ex) {
					cb_done(ex, null);
					return;
				}

				if (r == 0) {
					to.Length = pos;
					cb_done(null, to);
				}
			};

			try {
				from.BeginRead(to.Data, pos, 4096, cb, null);
			}
			catch (Exception ex) {
				cb_done(ex, null);
			}
		}

        /// <summary>
        /// Splits the query on '&amp;' and splits each pair at its first '='. Pairs with no '=' are
        /// dropped, later duplicate keys overwrite earlier ones, and nothing is URL-decoded. E.g.
        /// "?a=1&amp;b&amp;a=2=3" gives the single key a with the value "2=3".
        /// </summary>
        public static Dictionary<string,  string> ParseQueryString(string query) {
            var kvs = new Dictionary<string, string>();

            if (query.StartsWith("?"))
                query = query.Substring(1);

            foreach (var kv in query.Split('&')) {
                int pos = kv.IndexOf("=");
                if (pos < 0) continue;
                kvs[kv.Substring(0, pos)] = kv.Substring(pos + 1);
            }
            return kvs;
        }
    }
}
