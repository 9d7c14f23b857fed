#if !NETFX_CORE
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Net;
using System.Threading;
using System.Diagnostics;
using System.Net.Sockets;
using Base;

namespace Eldelin
{
	public static class HttpFile
	{
		const int DefaultTimeoutMs = 15 * 1000;
		
		public static void GetTotalAndFreeSpace(string storeurl,out int total_filesystem_mb,out int free_filesystem_mb,out int total_disk_mb)
		{
			var wr=_CreateWebRequest(new Uri(storeurl).GetLeftPart(UriPartial.Authority)+"?fscmd=freespace&returntotaldisk=1");
			var resp=wr.GetResponse();
			try
			{
				var ret=new StreamReader(resp.GetResponseStream()).ReadToEnd().Trim();
				var parts=ret.Split(',');
				if(parts.Length==2)
				{
					if(!int.TryParse(parts[0],out total_filesystem_mb) || !int.TryParse(parts[1],out free_filesystem_mb))
						throw new FormatException();
					
					total_disk_mb=total_filesystem_mb;
					return;
				}
				if(parts.Length==3)
				{
					if(!int.TryParse(parts[0],out total_filesystem_mb) || !int.TryParse(parts[1],out free_filesystem_mb) || !int.TryParse(parts[2],out total_disk_mb))
					throw new FormatException();
				}
				else
					throw new FormatException();
			}
			finally
			{
				resp.Close();
			}
		}
		
		public static void GetFreeSpace(string storeurl,out int free_megabytes)
		{
			var wr=_CreateWebRequest(new Uri(storeurl).GetLeftPart(UriPartial.Authority)+"?fscmd=freespace");
			var resp=wr.GetResponse();
			try
			{
				var ret=new StreamReader(resp.GetResponseStream()).ReadToEnd().Trim();
				var parts=ret.Split(',');
				if(parts.Length!=2)
					throw new FormatException();
				if(!int.TryParse(parts[1],out free_megabytes))
					throw new FormatException();
			}
			finally
			{
				resp.Close();
			}
		}	
		
		public static string DownloadAndUntar(string rooturl,string tarball_url)
		{
			var wr=WebRequest.Create(rooturl+"?fscmd=downloadanduntar&url=" +Utils.UrlEncode(tarball_url));
			var resp=wr.GetResponse();
			
			try
			{
				string remotedir;
				using(var sr=new StreamReader(resp.GetResponseStream()))
					remotedir=sr.ReadToEnd().Trim();
				
				return Url.Combine(rooturl,remotedir);
			}
			finally
			{
				resp.Close();
			}
		}
		
		public static Stream OpenRead(string url)
		{
			return OpenRead(url,null,false);
		}
		
		public static Stream OpenRead(string url,bool touch)
		{
			return OpenRead(url,null,touch);
		}
		
		public static Stream OpenRead(string url,string ifnewerthanurl)
		{
			return OpenRead(url,ifnewerthanurl,false);
		}
		
		public static Stream OpenRead(string url,string ifnewerthanurl,bool touch)
		{
			return OpenRead(url, ifnewerthanurl, touch, DefaultTimeoutMs);
		}
		
		public static Stream OpenRead (string url, string ifnewerthanurl, bool touch, int timeoutmilliseconds)
		{
			var wr=_CreateWebRequest(url+(touch?"?touch=true":""),timeoutmilliseconds);
			if(ifnewerthanurl!=null)
				wr.Headers["If-Newer-Than"]=ifnewerthanurl;	
			return ((HttpWebResponse)wr.GetResponse()).GetResponseStream();
		}

		public static HttpWebRequest _CreateWebRequest(string url)
		{
			return _CreateWebRequest(url, DefaultTimeoutMs);
		}

		public static HttpWebRequest _CreateWebRequest(string url, int timeoutmilliseconds)
		{
			var wr=(HttpWebRequest) WebRequest.Create(url);
			wr.Timeout=timeoutmilliseconds;
			ServicePointManager.FindServicePoint(new Uri(url)).ConnectionLimit=15;
			return wr;
		}
		
		public static Stream OpenAppend(string url)
		{
			var uri=new Uri(url);
			return new _HttpFileWriteStream(uri.GetLeftPart(UriPartial.Authority)+"?fscmd=appendto&path="+Utils.UrlEncode(uri.PathAndQuery),"POST");
		}

		public static Stream OpenSeekWrite(string url, long off)
		{
			var uri=new Uri(url);
			var urlbase=uri.GetLeftPart(UriPartial.Authority);
			return new _HttpFileWriteStream(urlbase+"?fscmd=seekwrite&path="+Utils.UrlEncode(uri.PathAndQuery)+"&off="+off,"POST");
		}

		public static Stream OpenPrepend(string url)
		{
			var uri=new Uri(url);
			return new _HttpFileWriteStream(uri.GetLeftPart(UriPartial.Authority)+"?fscmd=prependto&path="+Utils.UrlEncode(uri.PathAndQuery),"POST");
		}
		
		public static string PutBackpatchTempFile(string rooturl, Stream toreadfrom, ref bool abortflag)
		{
			var puturi=new Uri(rooturl+"?fscmd=putbackpatchtempfile");
			return Url.Combine(rooturl, _DoPut(puturi, toreadfrom, ref abortflag));
		}

		public static string PutTempFile(string rooturl, Stream toreadfrom, ref bool abortflag)
		{
			var puturi=new Uri(rooturl+"?fscmd=puttempfile");
			var filename=_DoPut(puturi,toreadfrom, ref abortflag);
			return Url.Combine(rooturl, filename);
		}

		private static string _DoPut(Uri uri, Stream toreadfrom, ref bool abortflag)
		{
			using(TcpClient tc=new TcpClient(uri.Host,uri.Port))
			using(NetworkStream ns=tc.GetStream())
			{
				var header="PUT " + uri.PathAndQuery + " HTTP/1.0\r\nConnection: close\r\n\r\n";
				var headerbytes=Encoding.ASCII.GetBytes(header);
				ns.Write(headerbytes,0,headerbytes.Length);
				
				Utils.CopyStream(toreadfrom,ns, ref abortflag);
				tc.Client.Shutdown(SocketShutdown.Send);
				using(var ms=new MemoryStream())
				{
					Utils.CopyStream(ns,ms);
					var bytes=ms.ToArray();
					var str=Encoding.ASCII.GetString(bytes);
					var parts=str.Split(new string[] { "\r\n\r\n" } , StringSplitOptions.RemoveEmptyEntries);
					var reply=parts[0];
					var filename=parts[1];
					var responsecode=reply.Split(new string[] { "\r\n" } , StringSplitOptions.RemoveEmptyEntries)[0].Split(new char[] { ' ', '\t' } , StringSplitOptions.RemoveEmptyEntries)[1];
					if(responsecode!="200")
						throw new WebException("Media file PUT failed with: "+str);
					
					return filename.Trim();
				}
			}
		}

		public static string PutTempFile(string rooturl, Stream toreadfrom)
		{
			bool dummy=false;
			return PutTempFile(rooturl,toreadfrom,ref dummy);
		}

		public static string GetMD5Sum(string url)
		{
			var wr=_CreateWebRequest(url);
			wr.Timeout=-1;
			wr.Method="HEAD";
			wr.Headers.Add("Compute-MD5-Cached","true");
			var resp=wr.GetResponse();
			try
			{
				return resp.Headers["MD5"];
			}
			finally
			{
				resp.Close();
			}
		}
		
		public static Stream OpenWrite(string url)
		{
			return new _HttpFileWriteStream(url,"PUT");
		}
		
		public class _HttpFileWriteStream : MemoryStream
		{
			private HttpWebRequest _wr;
			private bool _closed;
			
			public _HttpFileWriteStream(string url,string method)
			{
				_wr=_CreateWebRequest(url);
				_wr.Method=method;
				_wr.ContentType="application/octet-stream";
			}
			
			public override void Close()
			{
				if(!_closed)
				{
					_wr.ContentLength = Length;
					var rs=_wr.GetRequestStream();
					rs.Write(ToArray(),0,(int) Length);
					rs.Close();
					_wr.GetResponse().Close();
					_closed=true;
				}
				base.Close();
			}
		}

		private static IList<string> _ListCommon(string url,string cmd)
		{
			var uri=new Uri(url);
			var urlbase=uri.GetLeftPart(UriPartial.Authority);
			var wr=_CreateWebRequest(urlbase+"?fscmd="+cmd+"&path="+Utils.UrlEncode(uri.PathAndQuery));
			var resp=wr.GetResponse();
			try
			{
				var ret=new List<string>();
				var rel=uri.PathAndQuery;
				if(!rel.EndsWith("/"))
					rel+="/";
				
				using(var rs=resp.GetResponseStream())
				{
					var sr = new StreamReader(rs);
					for(var l=sr.ReadLine();l!=null;l=sr.ReadLine())
						ret.Add(urlbase+rel+l.Trim());
				}
				return ret;
			}
			finally
			{
				resp.Close();
			}
		}

		public static IList<string> ListDirectories(string url)
		{
			return _ListCommon(url,"listdirs");
		}

		public static IList<string> ListFiles(string url)
		{
			return _ListCommon(url,"listfiles");
		}
		
		public static IList<Pair<string, string>> ListFilesWithMD5(string url)
		{
			var uri=new Uri(url);
			var urlbase=uri.GetLeftPart(UriPartial.Authority);
			var wr=_CreateWebRequest(urlbase+"?fscmd=listfiles&md5=true&path="+Utils.UrlEncode(uri.PathAndQuery));
			var resp=wr.GetResponse();
			try
			{
				var ret=new List<Pair<string, string>>();
				var rel=uri.PathAndQuery;
				if(!rel.EndsWith("/"))
					rel+="/";
				
				using(var rs=resp.GetResponseStream())
				{
					var sr = new StreamReader(rs);
					for(var l=sr.ReadLine();l!=null;l=sr.ReadLine())
					{
						var idx=l.IndexOf(' ');
						if(idx < 0)
							throw new FormatException();
						ret.Add( new Pair<string, string>(
								urlbase + rel + l.Substring(idx+1).Trim(), 
								l.Substring(0,idx))
							);
					}
				}
				return ret;
			}
			finally
			{
				resp.Close();
			}
		}
		
		public static void Move(string src,string dest)
		{
			var srcuri=new Uri(src);
			var srcurlbase=srcuri.GetLeftPart(UriPartial.Authority);
			
			var desturi=new Uri(dest);
			var desturlbase=desturi.GetLeftPart(UriPartial.Authority);
			
			if(srcurlbase!=desturlbase)
				throw new InvalidOperationException("Attempt to move between different stores");
			
			_DiscardResponse(_CreateWebRequest(srcurlbase+"?fscmd=move&src="+Utils.UrlEncode(srcuri.PathAndQuery)+"&dst="+Utils.UrlEncode(desturi.PathAndQuery)));
		}

		private static void _DiscardResponse (WebRequest wr)
		{
			using (var resp = wr.GetResponse())
				using (var responsestream = resp.GetResponseStream())
					Utils.ConsumeStream(responsestream);
		}
		
		public static void Delete(string p)
		{
			var uri=new Uri(p);
			_DiscardResponse(_CreateWebRequest(uri.GetLeftPart(UriPartial.Authority)+"?fscmd=delete&path="+Utils.UrlEncode(uri.PathAndQuery)));
		}
		
		public static void Touch(string url)
		{
			var uri=new Uri(url);
			_DiscardResponse(_CreateWebRequest(uri.GetLeftPart(UriPartial.Authority)+"?fscmd=touch&path="+Utils.UrlEncode(uri.PathAndQuery)));
		}
		
		public static bool Exists(string p)
		{
			var uri=new Uri(p);
			var wr=_CreateWebRequest(uri.GetLeftPart(UriPartial.Authority)+"?fscmd=exists&path="+Utils.UrlEncode(uri.PathAndQuery));
			try
			{
				_DiscardResponse(wr);
				return true;
			}
			catch(WebException exc)
			{
				if(exc.Response!=null && ((HttpWebResponse)exc.Response).StatusCode==HttpStatusCode.NotFound)
				{
					exc.Response.Close();
					return false;
				}
				throw;
			}	
		}
		
		public static void Untar(string tarball_url)
		{
			var uri=new Uri(tarball_url);
			var wr=_CreateWebRequest(uri.GetLeftPart(UriPartial.Authority)+"?fscmd=untar&mode=xzf&path="+Utils.UrlEncode(uri.PathAndQuery));
			wr.Timeout=-1;
			
			_DiscardResponse(wr);
		}
		
		public static string PutFile(string filename, string url)
		{
			var wr=_CreateWebRequest(url);
			wr.AllowWriteStreamBuffering=false;
			wr.Timeout=-1;
			wr.Method="PUT";
		
			using(var fs=File.OpenRead(filename))
			{
				wr.ContentLength=fs.Length;
				using(var s=wr.GetRequestStream())
				{
					var buf=ByteBuffer.Get(32*1024,false);
					for(;;)
					{
						var count=fs.Read(buf.Data,0,buf.Length);
						if(count<=0)
							break;
						s.Write(buf.Data,0,count);
					}
					buf.Release();
				}
				var resp=wr.GetResponse();
				try
				{
					using (var ns = resp.GetResponseStream())
						return new System.IO.StreamReader(ns).ReadToEnd();
				}
				finally
				{
					resp.Close();
				}
			}
		}

		public static string MkTempDir(string rooturl)
		{
			var wr=WebRequest.Create(rooturl+"?fscmd=mktempdir");
			var resp=wr.GetResponse();
			
			try
			{
				string remotedir;
				using(var sr=new StreamReader(resp.GetResponseStream()))
					remotedir=sr.ReadToEnd().Trim();
				
				return Url.Combine(rooturl,remotedir);
			}
			finally
			{
				resp.Close();
			}
		}

		public static long GetDirectorySize(string p)
		{
			try
			{
				var uri=new Uri(p);
				var resp=(HttpWebResponse)_CreateWebRequest(uri.GetLeftPart(UriPartial.Authority)+"?fscmd=getdirsize&path="+Utils.UrlEncode(uri.PathAndQuery)).GetResponse();
				try
				{
					long l;
					using(var sr=new StreamReader(resp.GetResponseStream()))
						l=long.Parse(sr.ReadToEnd());
					return l;
				}
	                        finally
	                        {
					resp.Close();
	                        }
			}
			catch(Exception exc)
			{
				Debug.WriteWarning("While getting size for : "+p+": "+exc);
				throw;
			}
		}

		public static long GetFileSize(string p)
		{
			try
			{
				var uri=new Uri(p);
				var resp=(HttpWebResponse)_CreateWebRequest(uri.GetLeftPart(UriPartial.Authority)+"?fscmd=getfilesize&path="+Utils.UrlEncode(uri.PathAndQuery)).GetResponse();
				try
				{
					long l;
					using(var sr=new StreamReader(resp.GetResponseStream()))
						l=long.Parse(sr.ReadToEnd());
					return l;
				}
	                        finally
	                        {
					resp.Close();
	                        }
			}
			catch(Exception exc)
			{
				Debug.WriteWarning("While getting size for : "+p+": "+exc);
				throw;
			}
		}

		public static DateTime GetModificationTime(string p)
		{
			try
			{
				var uri=new Uri(p);
				var resp=(HttpWebResponse)_CreateWebRequest(uri.GetLeftPart(UriPartial.Authority)+"?fscmd=getmtime&path="+Utils.UrlEncode(uri.PathAndQuery)).GetResponse();
				try
				{
					DateTime l;
					using(var sr=new StreamReader(resp.GetResponseStream()))
						l=DateTime.Parse(sr.ReadToEnd());
					return l;
				}
	                        finally
	                        {
					resp.Close();
	                        }
			}
			catch(Exception exc)
			{
				Debug.WriteWarning("While getting mtime for : "+p+": "+exc);
				throw;
			}
		}

		public static string ReadToEnd(string urlfile)
		{
			using (StreamReader sr = new StreamReader (OpenRead (urlfile))) {
				return sr.ReadToEnd ();
			}
		}

		public static byte[] ReadAllBytes(string urlfile)
		{
			using (Stream s = OpenRead (urlfile)) {
				var buf = ByteBuffer.FromStream (s);
				var ret = buf.ToArray ();
				buf.Release ();
				return ret;
			}
		}
		
		public static string ReadToEnd(string urlfile,int grosstimeout_milliseconds)
		{
			return Encoding.UTF8.GetString (ReadAllBytes(urlfile, grosstimeout_milliseconds));
		}

		public static byte[] ReadAllBytes(string urlfile,int grosstimeout_milliseconds)
		{
			using (var stream = new ByteBufferStream())
			{
				_ReadWithTimeout(urlfile, stream, grosstimeout_milliseconds);
				return stream.Buffer.ToArray();
			}
		}

		public static void ReadToFile(string urlfile, string outfilepath, int grosstimeout_milliseconds)
		{
			using (var outfile = File.Create(outfilepath, 32*1024))
				_ReadWithTimeout(urlfile, outfile, grosstimeout_milliseconds);
		}

		private static void _ReadWithTimeout(string urlfile,Stream tostream,int grosstimeout_milliseconds)
		{
			var sw=Stopwatch.StartNew();
			var req=_CreateWebRequest(urlfile);
			Stream webstream=null;
			
			using(var wh=new ManualResetEvent(false))
			{
				Exception error=null;
				req.BeginGetResponse( iar => {
					try 
					{ 
						webstream=((HttpWebResponse)req.EndGetResponse(iar)).GetResponseStream();
					}
					catch(Exception exc)
					{
						error=exc;
					}
					wh.Set();
				},null);
				if(!wh.WaitOne(grosstimeout_milliseconds))
				{
					req.Abort();
					wh.WaitOne();
					if(webstream!=null)
						webstream.Close();
					throw new WebException("timed out opening url after "+grosstimeout_milliseconds+"ms",WebExceptionStatus.Timeout);
				}
				if(error!=null)
					throw error;
			}
			
			try
			{
				var buf=ByteBuffer.Get(32*1024,false);
				for(;;)
				{
					var num_read=webstream.Read(buf.Data,0,buf.Length);
					if(num_read<=0)
						break;
					
					tostream.Write(buf.Data,0,num_read);
					if(sw.ElapsedMilliseconds>grosstimeout_milliseconds)
						throw new WebException("timed out reading url after "+grosstimeout_milliseconds+"ms",WebExceptionStatus.Timeout);
				}
				buf.Release();
			}
			finally
			{
				webstream.Close();
			}
		}
	}
}
#endif
