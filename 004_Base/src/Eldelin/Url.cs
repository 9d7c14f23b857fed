using System;
#if WINDOWS_UWP
using Microsoft.VisualStudio.TestTools.UnitTesting;
#endif

namespace Eldelin
{
	public static class Url
	{
		public static string Combine(string start,params string[] rest)
		{
			foreach(var fragment in rest)
			{
				var s=fragment;
				if(!start.EndsWith("/"))
					start+="/";
					
				while(s.StartsWith("/"))
					s=s.Substring(1);
				
				start+=s;
			}
			return start;
		}

		public static string GetFileName (string url)
		{
			if (url.EndsWith ("/"))
				return null;
			else {
				var n = url.LastIndexOf ("/");
				return url.Substring (n + 1);
			}
		}

		public static string GetRelativePath(string url)
		{
			var uri=new Uri(url);
			return uri.GetComponents(UriComponents.PathAndQuery,UriFormat.UriEscaped);
		}

		public static string GetDirectoryName (string url)
		{
			if (url.EndsWith ("/"))
				return null;
			else {
				var n = url.LastIndexOf ("/");
				return url.Substring (0, n);
			}
		}

		public static string GetExtension(string url)
		{
			var uri=new Uri(url);
			var path_and_qs=uri.PathAndQuery;
			var qidx=path_and_qs.IndexOf('?');
			if(qidx>=0)
				path_and_qs=path_and_qs.Substring(0,qidx);
			
			var last_slash=path_and_qs.LastIndexOf('/');
			if(last_slash<0)
				return "";

			path_and_qs=path_and_qs.Substring(last_slash+1);
			
			var lastdot=path_and_qs.LastIndexOf('.');
			if(lastdot<0)
				return "";
			
			return path_and_qs.Substring(lastdot);
		}
	}
}
