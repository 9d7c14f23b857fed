/*
 * Uploads one or more Postable items to a URL as a single multipart/form-data POST. Each item
 * first writes a tar.gz file. The exact request length is computed from the same headers, files
 * and boundaries that are then streamed, and the response text is logged. Success, 404 and 400 map
 * to their PostResult values and other failures to UnknownError, and the generated files are
 * deleted afterwards whatever the outcome.
 */
using Base;

using System;
using System.Diagnostics;
using System.Net;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace Eldelin.Support
{
	//
	// LogPoster is a class which posts debug data to a URI
	//
	static class LogPoster
	{
		public interface Postable
		{
			string WriteTarGzip();
		}

		public static PostResult Post(string url, Postable postable)
		{
			return Post(url, new List<Postable> { postable });
		}

		public static PostResult Post(string url, IEnumerable<Postable> postables)
		{
			// WriteTarGzip runs before the try, so a failure there propagates to the caller and no
			// request is made.
			var tarballs = new List<string>();
			foreach (var x in postables)
				tarballs.Add(x.WriteTarGzip());
			
			string boundary = "_=" + DateTime.Now.Ticks.ToString("x");
			// This sum must match the bytes written below exactly, because buffering is off and
			// ContentLength is sent up front. For two files the body is header1, file1, "\r\n--b",
			// "\r\n", header2, file2, "\r\n--b", "--\r\n", so the last boundary closes as "--b--".
			long contentlen = 0;
			bool first = true;
			foreach (string tarball in tarballs) {
				if (!first)
					contentlen += Encoding.UTF8.GetBytes("\r\n").Length;
				first = false;

				contentlen += Encoding.UTF8.GetBytes(_GetHeader(boundary, Path.GetFileName(tarball))).Length;
				contentlen += new FileInfo(tarball).Length;
				contentlen += Encoding.UTF8.GetBytes("\r\n--" + boundary).Length;
			}
			contentlen += Encoding.UTF8.GetBytes("--\r\n").Length;

			var request = (HttpWebRequest)HttpWebRequest.Create(url);
			request.Method = "POST";
			request.ServicePoint.Expect100Continue = false;
			request.ContentType = "multipart/form-data; boundary=" + boundary;
			request.ContentLength = contentlen;
			request.UserAgent = UserAgentStrings.ZalsabexInternal;
			request.AllowAutoRedirect = false;
			request.KeepAlive = false;
			request.AllowWriteStreamBuffering = false;
			// 1800000 ms is 30 minutes for stream reads and writes.
			request.ReadWriteTimeout = 1800000;

			try
			{
				byte[] bytes;
				using (var sout = request.GetRequestStream())
				{
					// write request

					first = true;
					foreach (string tarball in tarballs) {
						if (!first) {
							bytes = Encoding.UTF8.GetBytes("\r\n");
							sout.Write(bytes, 0, bytes.Length);
						}
						first = false;

						bytes = Encoding.UTF8.GetBytes(_GetHeader(boundary, Path.GetFileName(tarball)));
						sout.Write(bytes, 0, bytes.Length);

						// write tarball

						using (var sin = File.OpenRead(tarball))
						{
							Utils.CopyStream(sin, sout);
						}

						bytes = Encoding.UTF8.GetBytes("\r\n--" + boundary);
						sout.Write(bytes, 0, bytes.Length);
					}

					bytes = Encoding.UTF8.GetBytes("--\r\n");
					sout.Write(bytes, 0, bytes.Length);
				}

				// read response

				using (var resp = request.GetResponse())
				{
					using (var sresp = new System.IO.StreamReader(resp.GetResponseStream()))
					{
						var text = sresp.ReadToEnd();
						Debug.WriteDebug("server said: " + text);
					}
				}

				// Reaching here means the body was sent and a response was read; the response text
				// is only logged and is not checked.
				return PostResult.Success;
			} catch(WebException ex) {
				if (ex.Response != null && ex.Response is HttpWebResponse) {
					var httpexres = ((HttpWebResponse)(ex.Response)).StatusCode;
					if (httpexres == HttpStatusCode.NotFound) {
						return PostResult.NotFound;
					} else if (httpexres == HttpStatusCode.BadRequest) {
						return PostResult.BadRequest;
					}
				}
				Debug.WriteWarning("while posting support data: " + ex.ToString());
				return PostResult.UnknownError;
			} catch(Exception ex) {
				Debug.WriteWarning("while posting support data: " + ex.ToString());
				return PostResult.UnknownError;
			} finally
			{
				// Generated tarballs are removed whether the post succeeded, failed or threw;
				// errors during deletion are ignored.
				foreach (var tarball in tarballs) {
					try {
						File.Delete(tarball);
					} catch { }
				}
			}
		}

		static string _GetHeader(string boundary, string filename)
		{
			//------------Boundary
			//Content-Disposition: form-data; name=\"somefile\"; filename=\"somefile\";
			//Content-Type: application/octet-stream
			//<blank line>
			//

			var sb = new StringBuilder();
			sb.Append("--" + boundary + "\r\n");
			// The file name serves as both the form field name and the filename.
			sb.AppendFormat("Content-Disposition: form-data; name=\"{0}\"; filename=\"{0}\";\r\n", filename);
			sb.Append("Content-Type: application/octet-stream\r\n");
			sb.Append("\r\n");
			return sb.ToString();
		}
	}
}
